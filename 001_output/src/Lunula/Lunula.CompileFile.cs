using System;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Each wrapper makes a new helper instance per call, sets its env (and, for most, this
        /// Lunula instance) and returns the one method it calls.
        /// </summary>
        object hygiene_anonymous_7(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mg();
        }
        object hygiene_anonymous_8(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mh();
        }
        object hygiene_anonymous_9(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mi();
        }
        object hygiene_anonymous_10(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mj();
        }
        object hygiene_anonymous_11(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mk();
        }
        object hygiene_anonymous_12(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.ml();
        }
        object hygiene_anonymous_13(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mm();
        }
        object hygiene_anonymous_14(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mn();
        }
        object hygiene_anonymous_15(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mo();
        }
        object hygiene_anonymous_16(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mp();
        }
        object hygiene_anonymous_17(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mq();
        }
        object hygiene_anonymous_18(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mr();
        }
        object hygiene_anonymous_19(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.ms();
        }
        object hygiene_anonymous_20(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mt();
        }
        object hygiene_anonymous_21(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mu();
        }
        object hygiene_anonymous_22(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mv();
        }
        object hygiene_anonymous_23(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mw();
        }
        object hygiene_anonymous_24(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.mx();
        }
        object hygiene_anonymous_25(LexicalEnvironment env)
        {
            return new ae() { env = env, mf = this }.my();
        }
        /// <summary>
        /// The wrappers for af, aj, ai, ao, ap, aq and ar set only env, with no Lunula instance.
        /// </summary>
        object hygiene_anonymous_26(LexicalEnvironment env)
        {
            return new af() { env = env }.ns();
        }
        object hygiene_compile_lookups_27(LexicalEnvironment env)
        {
            return new ag() { env = env, nt = this }.nu();
        }
        object hygiene_compile_lookups_28(LexicalEnvironment env)
        {
            return new ag() { env = env, nt = this }.nv();
        }
        /// <summary>
        /// The suffix numbers do not follow the called methods: 1 calls oc, 2 oa, 3 ob, 4 nz and 5
        /// ny. Match a wrapper by its call, not by its name.
        /// </summary>
        object hygiene_expand_quasiquote_1(LexicalEnvironment env)
        {
            return new ah() { env = env, nx = this }.oc();
        }
        object hygiene_expand_quasiquote_2(LexicalEnvironment env)
        {
            return new ah() { env = env, nx = this }.oa();
        }
        object hygiene_expand_quasiquote_3(LexicalEnvironment env)
        {
            return new ah() { env = env, nx = this }.ob();
        }
        object hygiene_expand_quasiquote_4(LexicalEnvironment env)
        {
            return new ah() { env = env, nx = this }.nz();
        }
        object hygiene_expand_quasiquote_5(LexicalEnvironment env)
        {
            return new ah() { env = env, nx = this }.ny();
        }
        object hygiene_compile_quote_6(LexicalEnvironment env)
        {
            return new aj() { env = env }.oe();
        }
        object hygiene_anonymous_29(LexicalEnvironment env)
        {
            return new ai() { env = env }.od();
        }
        object hygiene_and_if_30(LexicalEnvironment env)
        {
            return new ak() { env = env, of = this }.og();
        }
        object hygiene_or_if_31(LexicalEnvironment env)
        {
            return new al() { env = env, oh = this }.oi();
        }
        object hygiene_let_let_32(LexicalEnvironment env)
        {
            return new am() { env = env, oj = this }.ok();
        }
        object hygiene_make_let_clauses_33(LexicalEnvironment env)
        {
            return new an() { env = env, ol = this }.om();
        }
        object hygiene_make_let_clauses_34(LexicalEnvironment env)
        {
            return new an() { env = env, ol = this }.oo();
        }
        object hygiene_make_let_clauses_35(LexicalEnvironment env)
        {
            return new an() { env = env, ol = this }.op();
        }
        object hygiene_compile_begin_36(LexicalEnvironment env)
        {
            return new ao() { env = env }.ou();
        }
        object hygiene_anonymous_37(LexicalEnvironment env)
        {
            return new ap() { env = env }.ov();
        }
        object hygiene_compile_parameters_38(LexicalEnvironment env)
        {
            return new aq() { env = env }.ow();
        }
        object hygiene_compile_parameters_39(LexicalEnvironment env)
        {
            return new aq() { env = env }.ox();
        }
        object hygiene_anonymous_40(LexicalEnvironment env)
        {
            return new ar() { env = env }.pa();
        }
        /// <summary>
        /// Tests run in order, Bindings[156] first, then Bindings[70], so a form matching both
        /// takes the first branch. Only the Bindings[70] branch reads the second argument.
        /// </summary>
        object g710_compile_form(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            return !Equal(Bounce(((Procedure)env.Parent.Bindings[156].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                // These thunks return the Call result without Bounce, so the caller's Bounce must
                // resolve any TRAMPOLINE pair that comes back.
                return ((Procedure)env.Parent.Bindings[159].Value).Call(new object[] { env.Bindings[0].Value });
            })) : !Equal(Bounce(((Procedure)env.Parent.Bindings[70].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return ((Procedure)env.Parent.Bindings[169].Value).Call(new object[] { env.Bindings[0].Value, env.Bindings[1].Value });
            })) : Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g711_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        object g722_compile_symbol_definitions(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            // compile-symbols is bound in its own frame so that it can recurse through slot 0 of
            // its parent.
            env.Bindings[0].Value = new Procedure("compile-symbols", env, (LexicalEnvironment penv_, object[] args_) => g723_compile_symbols(penv_, args_));
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return ((Procedure)env.Bindings[0].Value).Call(new object[] { env.Parent.Bindings[165].Value });
            }));
        }
        /// <summary>
        /// Emits one symbol declaration line per list element, in list order. An empty list, where
        /// Bindings[62] holds, yields "". The recursive call is an argument to Bindings[74], not a
        /// tail call, so stack depth grows with list length.
        /// </summary>
        object g723_compile_symbols(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return ((Procedure)env.Parent.Parent.Bindings[74].Value).Call(new object[] { "readonly Lunula.Symbol ~A = Lunula.Symbol.Intern(~S);\n~A", Bounce(((Procedure)env.Parent.Parent.Bindings[86].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Parent.Bindings[59].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[85].Value).Call(new object[] { env.Bindings[0].Value })) })), Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) })) });
            })) : "";
        }
        object g725_compile_toplevel_environment(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = new Procedure("compile-names", env, (LexicalEnvironment penv_, object[] args_) => g726_compile_names(penv_, args_));
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                // The frame size in the emitted line is Bindings[25] of Bindings[26] of the
                // top-level slot 149. Names are numbered from 0.0.
                return ((Procedure)env.Parent.Bindings[74].Value).Call(new object[] { "env = new LexicalEnvironment(null, ~A);\n~A", Bounce(((Procedure)env.Parent.Bindings[25].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Parent.Bindings[149].Value })) })), Bounce(((Procedure)env.Bindings[0].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Parent.Bindings[149].Value })), 0.0 })) });
            }));
        }
        /// <summary>
        /// Emits one line per name. Each index comes from the previous one through Bindings[119]
        /// with 1.0, and an empty list ends the text with "".
        /// </summary>
        object g726_compile_names(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return ((Procedure)env.Parent.Parent.Bindings[74].Value).Call(new object[] { "env.Bindings[~A].Name = ~A;\n~A", env.Bindings[1].Value, Bounce(((Procedure)env.Parent.Parent.Bindings[160].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[85].Value).Call(new object[] { env.Bindings[0].Value })) })), Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Parent.Bindings[119].Value).Call(new object[] { env.Bindings[1].Value, 1.0 })) })) });
            })) : "";
        }
        object g728_read_until_eof(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Reads one item with Bindings[4] before testing it, so the item for which Bindings[6]
            // holds is read but never stored.
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g729_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[4].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        object g729_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // The list is built front to back in read order and ends with null when Bindings[6]
            // holds. Each cons waits on the rest of the read, so depth grows with item count.
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[6].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Parent.Bindings[192].Value).Call(new object[] { env.Parent.Bindings[0].Value }))) : null;
        }
        object g731_read_from_file(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g732_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[46].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        object g732_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            // The read finishes before Bindings[47] is called on the same value. An exception from
            // the read skips that call.
            env.Bindings[1].Value = Bounce(((Procedure)env.Parent.Parent.Bindings[192].Value).Call(new object[] { env.Bindings[0].Value }));
            Bounce(((Procedure)env.Parent.Parent.Bindings[47].Value).Call(new object[] { env.Bindings[0].Value }));
            return env.Bindings[1].Value;
        }
        object g735_compile(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                // Top-level slot 149 and false are always the second and third values.
                return ((Procedure)env.Parent.Bindings[163].Value).Call(new object[] { env.Bindings[0].Value, env.Parent.Bindings[149].Value, false });
            }));
        }
    }
}
