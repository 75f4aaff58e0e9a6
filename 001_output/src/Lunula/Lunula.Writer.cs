using System;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Shared by write-char, write-readable-char, display-string, write-string, flush-output,
        /// newline and write. Trailing arguments become a list (null when absent). Parent slot 2
        /// receives that list, 0, and the result of slot 49. That result is the only argument to an
        /// anonymous procedure whose parent is this frame.
        /// </summary>
        object g134_write_char(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g135_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        object g135_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            // The outer argument comes first and the slot-2 result second.
            return WriteChar(env.Parent.Bindings[0].Value, env.Bindings[0].Value);
        }

        object g137_write_readable_char(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g138_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        /// <summary>
        /// Compares the outer argument with '\n', '\t', ' ', '\r' and '\n' through grandparent slot
        /// 40, in that order. The first test that passes picks the branch, and aag handles every
        /// other value.
        /// </summary>
        object g138_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new es();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Parent.Bindings[0].Value, '\n' })), (object)false))
            {
                return closure.aab();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f1.Call(new object[] { closure.env.Parent.Bindings[0].Value, '\t' })), (object)false))
            {
                return closure.aac();
            }

            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Parent.Bindings[0].Value, ' ' })), (object)false))
            {
                return closure.aad();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Parent.Bindings[0].Value, '\r' })), (object)false))
            {
                return closure.aae();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[40].Value;

            return !Equal(Bounce(f4.Call(new object[] { closure.env.Parent.Bindings[0].Value, '\n' })), (object)false) ? closure.aaf() : closure.aag();
        }

        object g141_display_string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g142_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        object g142_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return WriteString(env.Parent.Bindings[0].Value, env.Bindings[0].Value);
        }

        object g144_write_string(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g145_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        object g145_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new eq();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[48].Value;
            // Slot 48 gets '"' and the slot-2 result before slot 53 walks the elements, so that
            // call happens before any element is handled.
            var f1 = Bounce(f0.Call(new object[] { '"', closure.env.Bindings[0].Value }));
            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[53].Value;
            // g146 is built with closure.env as its parent, so three Parent steps from its own
            // frame reach g144's parent environment.
            var f3 = Bounce(f2.Call(new object[] { new Procedure("anonymous", closure.env, g146_anonymous), Bounce(((Procedure)closure.env.Parent.Parent.Bindings[54].Value).Call(new object[] { closure.env.Parent.Bindings[0].Value })) }));

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.zm));
        }

        /// <summary>
        /// Tests the element against '\n', '\t', '\n', '\r', '\\' and '"' through slot 31, in that
        /// order. zt handles anything that matches none of them.
        /// </summary>
        object g146_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new er();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value, '\n' })), (object)false))
            {
                return closure.zn();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            if (!Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value, '\t' })), (object)false))
            {
                return closure.zo();
            }

            var f2 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Bindings[0].Value, '\n' })), (object)false))
            {
                return closure.zp();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Bindings[0].Value, '\r' })), (object)false))
            {
                return closure.zq();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            if (!Equal(Bounce(f4.Call(new object[] { closure.env.Bindings[0].Value, '\\' })), (object)false))
            {
                return closure.zr();
            }

            var f5 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[31].Value;

            return !Equal(Bounce(f5.Call(new object[] { closure.env.Bindings[0].Value, '"' })), (object)false) ? closure.zs() : closure.zt();
        }

        object g156_flush_output(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = ConsFromArray(args, 0);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g157_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        object g157_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return FlushOutput(env.Bindings[0].Value);
        }

        /// <summary>
        /// write-number, write-symbol, write-list and display-list only fill a two-slot frame and
        /// defer to their closure class.
        /// </summary>
        object g159_write_number(LexicalEnvironment penv, object[] args)
        {
            var closure = new ep();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.zl));
        }

        object g161_write_symbol(LexicalEnvironment penv, object[] args)
        {
            var closure = new eo();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.zk));
        }

        object g171_write_list(LexicalEnvironment penv, object[] args)
        {
            var closure = new el();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.zb));
        }

        object g173_display_list(LexicalEnvironment penv, object[] args)
        {
            var closure = new ek();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.za));
        }

        /// <summary>
        /// Slot 3 holds the loop, closed over this frame, so it reads slots 1 and 2 directly. "("
        /// goes through slot 64 with slot 1 first. The loop is resolved here, so it finishes before
        /// zc runs.
        /// </summary>
        object g163_write_list_helper(LexicalEnvironment penv, object[] args)
        {
            var closure = new em();
            closure.env = new LexicalEnvironment(penv, 4);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            closure.env.Bindings[2].Value = args[2];
            closure.env.Bindings[3].Value = new Procedure("loop", closure.env, g164_loop);

            var f0 = (Procedure)closure.env.Parent.Bindings[64].Value;

            Bounce(f0.Call(new object[] { "(", closure.env.Bindings[1].Value }));

            var f1 = (Procedure)closure.env.Bindings[3].Value;

            Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value }));
            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.zc));
        }

        /// <summary>
        /// Tries grandparent slots 61 then 62, and zf runs when neither passes.
        /// </summary>
        object g164_loop(LexicalEnvironment penv, object[] args)
        {
            var closure = new en();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[61].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.zd();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[62].Value;

            return !Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? closure.ze() : closure.zf();
        }

        object g175_newline(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = ConsFromArray(args, 0);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g176_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        object g176_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ej();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.yz));
        }

        object g178_write(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[49].Value).Call(new object[] { })) }));
            var f2 = new Procedure("anonymous", env, g179_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        /// <summary>
        /// The tests in slots 61, 62 and 69 to 72 run before the comparisons with true and false. A
        /// value that one of those tests accepts never reaches yn or yo, and yp handles everything
        /// else.
        /// </summary>
        object g179_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ei();
            closure.yg = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[61].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false))
            {
                return closure.yh();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[62].Value;

            if (!Equal(Bounce(f1.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false))
            {
                return closure.yi();
            }

            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[69].Value;

            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false))
            {
                return closure.yj();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[70].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false))
            {
                return closure.yk();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[71].Value;

            if (!Equal(Bounce(f4.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false))
            {
                return closure.yl();
            }

            var f5 = (Procedure)closure.env.Parent.Parent.Bindings[72].Value;

            return !Equal(Bounce(f5.Call(new object[] { closure.env.Parent.Bindings[0].Value })), (object)false) ? closure.ym() : !Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[40].Value).Call(new object[] { closure.env.Parent.Bindings[0].Value, true })), (object)false) ? closure.yn() : !Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[40].Value).Call(new object[] { closure.env.Parent.Bindings[0].Value, false })), (object)false) ? closure.yo() : closure.yp();
        }
    }
}
