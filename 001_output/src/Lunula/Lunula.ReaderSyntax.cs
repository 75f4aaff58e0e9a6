using System;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Reads a quoted string from the port in args[0]. The frame has two slots: slot 0 holds
        /// the port and slot 1 holds a "loop" procedure. The procedure in parent slot 22 is called
        /// with the port and '"' before any looping starts. Its result is dropped.
        /// </summary>
        object g95_read_quoted_string(LexicalEnvironment penv, object[] args)
        {
            var closure = new LoopResultClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            // The loop procedure's environment is this same frame, so it reads the port from slot
            // 0 at call time rather than taking it as an argument.
            closure.env.Bindings[1].Value = new Procedure("loop", closure.env, g96_loop);

            // Slot numbers are fixed positions in the enclosing environment. Shifting a binding
            // there breaks every index that points past it.
            var f0 = (Procedure)closure.env.Parent.Bindings[22].Value;

            Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value, '"' }));
            // Returning a TRAMPOLINE pair defers ConvertLoopResult until the caller resolves the
            // pair, so this frame has already returned when it runs.
            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.ConvertLoopResult));
        }

        /// <summary>
        /// Reads one value through grandparent slot 0 and keeps it in slot 0 of a new frame. It
        /// then tries the tests in grandparent slots 6, 16 and 11 in that order, and the first test
        /// that passes picks the branch. If none passes, ConsAndLoop runs.
        /// </summary>
        object g96_loop(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadPoundClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            // f0 is the Binding itself, not its value, so the assignment below stores the value
            // where the closure methods read it.
            var f0 = closure.env.Bindings[0];
            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[0].Value;

            f0.Value = Bounce(f1.Call(new object[] { closure.env.Parent.Bindings[0].Value }));

            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[6].Value;

            // Only boolean false counts as failure. Any other result passes, including null and 0.
            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.RaiseEof();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[16].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.ReadAndContinue();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[11].Value;

            // A passing slot-11 test ends with null, which the list helpers treat as the end of a
            // list.
            return !Equal(Bounce(f4.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? null : closure.ConsAndLoop();
        }

        /// <summary>
        /// Every char handler from here to g123 has the same shape: a one-slot frame holding
        /// args[0], then a deferred call into its own closure class.
        /// </summary>
        object g101_char_backslash_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ff();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abr));
        }

        object g103_char_comment_(LexicalEnvironment penv, object[] args)
        {
            var closure = new fe();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abq));
        }

        object g105_char_quote_(LexicalEnvironment penv, object[] args)
        {
            var closure = new fd();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abp));
        }

        object g107_char_quasiquote_(LexicalEnvironment penv, object[] args)
        {
            var closure = new fc();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abo));
        }

        object g109_char_at_(LexicalEnvironment penv, object[] args)
        {
            var closure = new fb();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abn));
        }

        object g111_char_comma_(LexicalEnvironment penv, object[] args)
        {
            var closure = new fa();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abm));
        }

        object g113_char_open_paren_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ez();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abl));
        }

        object g115_char_close_paren_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ey();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abk));
        }

        object g117_char_dbl_quote_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ex();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abj));
        }

        object g119_char_pound_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ew();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abi));
        }

        object g121_char_dot_(LexicalEnvironment penv, object[] args)
        {
            var closure = new ev();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abh));
        }

        object g123_char_whitespace_(LexicalEnvironment penv, object[] args)
        {
            var closure = new eu();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.abg));
        }

        /// <summary>
        /// All arguments are gathered into one list, which is null when there are none. Parent slot
        /// 2 receives that list, 0, and the result of parent slot 45 called with no arguments.
        /// </summary>
        object g125_read(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = ConsFromArray(args, 0);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[45].Value).Call(new object[] { })) }));
            // g126 gets env as its parent, so its Parent.Parent is the same environment that
            // env.Parent is here.
            var f2 = new Procedure("anonymous", env, g126_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        /// <summary>
        /// Sorts the value in slot 1 by trying grandparent slots 6, 10, 15, 8, 14, 13, 12, 11 and
        /// 42 in that order. The first test that does not return false decides the branch, and aaw
        /// runs when none pass. Reordering the tests changes the outcome for any value that several
        /// of them accept.
        /// </summary>
        object g126_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new et();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];

            // The Binding is captured before assignment so the result lands in the shared frame
            // that the branch methods read.
            var f = closure.env.Bindings[1];

            f.Value = Bounce(((Procedure)closure.env.Parent.Parent.Bindings[1].Value).Call(new object[] { closure.env.Bindings[0].Value }));

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[6].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aan();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[10].Value;

            if (!Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aao();
            }

            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[15].Value;

            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aap();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[8].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aaq();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[14].Value;

            if (!Equal(Bounce(f4.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aar();
            }

            var f5 = (Procedure)closure.env.Parent.Parent.Bindings[13].Value;

            if (!Equal(Bounce(f5.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aas();
            }

            var f6 = (Procedure)closure.env.Parent.Parent.Bindings[12].Value;

            if (!Equal(Bounce(f6.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aat();
            }

            var f7 = (Procedure)closure.env.Parent.Parent.Bindings[11].Value;

            if (!Equal(Bounce(f7.Call(new object[] { closure.env.Bindings[1].Value })), (object)false))
            {
                return closure.aau();
            }

            var f8 = (Procedure)closure.env.Parent.Parent.Bindings[42].Value;

            return !Equal(Bounce(f8.Call(new object[] { closure.env.Bindings[1].Value })), (object)false) ? closure.aav() : closure.aaw();
        }

        object g130_open_file_input_port(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return OpenFileInputPort(env.Bindings[0].Value);
        }

        object g131_close_input_port(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return CloseInputPort(env.Bindings[0].Value);
        }
    }
}
