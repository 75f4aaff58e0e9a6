using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {
        /// <summary>
        /// Compiles (eval-when situations body...). This frame keeps the form, the compiler
        /// environment and the third argument, so the inner step can pass the last two on to
        /// compile-form.
        /// </summary>
        private object g1032_compile_eval_when(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-eval-when'.  Expected 3 but got " + args.Length.ToString());
            if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-eval-when'.  Expected 3 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            // cadr of the form is the situations list and cddr is the body. Both are computed
            // before the inner step runs.
            return new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1033_anonymous)), new object[] { Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(new object[] { env.Bindings[0].Value })) });
        }

        /// <summary>
        /// The two membership tests are independent and run in this order. If
        /// g1041__compile_toplevel is listed, the body is evaluated now, while compiling. If
        /// g1043__execute is listed, the body is also compiled into the output. A form that lists
        /// both does both, and the compile-time run comes first.
        /// </summary>
        private object g1033_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // The compile-time result is kept only in x and never read. Only the effects of
            // evaluating (begin . body) count.
            object x = !Equal(Bounce(((Procedure)ToplevelLookupBinding(g167_member).Value).Call(new object[] { g1041__compile_toplevel, env.Bindings[0].Value })), false) ? new System.Func<object>(() => {
                return Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[] { g190_begin, env.Bindings[1].Value })) }));
            })() : false;
            // Without g1043__execute the emitted text is just the void value, so the form leaves
            // nothing to run. env.Parent is the caller's frame, and its slots 1 and 2 hold the
            // original compiler environment and third argument.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g167_member).Value).Call(new object[] { g1043__execute, env.Bindings[0].Value })), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g885_compile_form).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[] { g190_begin, env.Bindings[1].Value })), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value }) : (object)"Lunula.Void.TheVoidValue";
        }

        /// <summary>
        /// Compiles one form. Self-evaluating data are tested first and then symbols, which become
        /// lookups and receive no third argument. Only after both tests fail is the form taken as a
        /// list and dispatched on its car.
        /// </summary>
        private object g1045_compile_form(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-form'.  Expected 3 but got " + args.Length.ToString());
            if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-form'.  Expected 3 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            object result;
            if (Equal(Bounce(((Procedure)ToplevelLookupBinding(g855_self_evaluating_).Value).Call(new object[] { env.Bindings[0].Value })), false)) {
                result = !Equal(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(new object[] { env.Bindings[0].Value })), false) ? new Trampoline((Procedure)ToplevelLookupBinding(g950_compile_lookup).Value, new object[] { env.Bindings[0].Value, env.Bindings[1].Value }) : new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1046_anonymous)), new object[] { Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[] { env.Bindings[0].Value })) });
            } else {
                result = new Trampoline((Procedure)ToplevelLookupBinding(g876_compile_self_evaluating).Value, new object[] { env.Bindings[0].Value });
            }
            return result;
        }

        /// <summary>
        /// Dispatches on the head of a list form. env.Parent holds compile-form's form, compiler
        /// environment and third argument. Special forms are matched with eq? before the macro
        /// test, so a macro bound to one of these names is never expanded. Whatever passes the
        /// macro test untouched is compiled as an ordinary call.
        /// </summary>
        private object g1046_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // quote compiles its cadr as a self-evaluating datum. compile-only is compiled as
            // (begin . rest). define and set! receive only the form and the compiler environment,
            // and lambda receives g1048_anonymous as its name. A macro form takes one
            // macroexpand-1 step and the result goes through compile-form again, so nested macros
            // expand one layer per pass.
            var eq = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
            object result;
            // The quasiquote form is rewritten by expand-quasiquote, and the rewritten form is
            // compiled again from the top.
            if (!Equal(Bounce(eq.Call(new object[] { g118_quasiquote, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g885_compile_form).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g1017_expand_quasiquote).Value).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(new object[] { env.Parent.Bindings[0].Value })) })), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g1047_native_call, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g1013_compile_native_call).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g521_define, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g954_compile_define).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g522_lambda, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g945_compile_lambda).Value, new object[] { g1048_anonymous, env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g804_if, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g964_compile_if).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g190_begin, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g1010_compile_begin).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g113_quote, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g876_compile_self_evaluating).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(new object[] { env.Parent.Bindings[0].Value })) });
            else if (!Equal(Bounce(eq.Call(new object[] { g1049_set_, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g996_compile_set).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g1050_eval_when, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g1031_compile_eval_when).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(eq.Call(new object[] { g1051_compile_only, env.Bindings[0].Value })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g885_compile_form).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[] { g190_begin, Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[] { env.Parent.Bindings[0].Value })) })), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else if (!Equal(Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1265_anonymous)).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(new object[] { env.Bindings[0].Value })) })), false))
                result = new Trampoline((Procedure)ToplevelLookupBinding(g885_compile_form).Value, new object[] { Bounce(((Procedure)ToplevelLookupBinding(g505_macroexpand_1).Value).Call(new object[] { env.Parent.Bindings[0].Value })), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            else
                result = new Trampoline((Procedure)ToplevelLookupBinding(g1003_compile_call).Value, new object[] { env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value });
            return result;
        }

        /// <summary>
        /// Takes no arguments. Slot 0 of its own frame holds the local compile-symbols, which
        /// reaches itself through env.Parent. For that reason the slot is filled before the first
        /// call.
        /// </summary>
        private object g1064_compile_symbol_definitions(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'compile-symbol-definitions'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'compile-symbol-definitions'.  Expected 0 but got " + args.Length.ToString());
            env.Bindings[0].Value = new Procedure("compile-symbols", env, new System.Func<LexicalEnvironment, object[], object>(g1065_compile_symbols));
            // symbol-definitions is read at call time, so every entry added up to this point is
            // included.
            return new Trampoline((Procedure)env.Bindings[0].Value, new object[] { ToplevelLookupBinding(g891_symbol_definitions).Value });
        }

        /// <summary>
        /// Each entry is (symbol . field name). For example, ((foo . g12_foo)) gives one line
        /// declaring field g12_foo interned from the name of foo, followed by the empty text for
        /// the list's end. The recursive call sits inside format's arguments rather than in tail
        /// position, so nesting grows with the list length.
        /// </summary>
        private object g1065_compile_symbols(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-symbols'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-symbols'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // An empty list yields empty text, and that empty text ends the chain of trailing ~A
            // parts.
            return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(new object[] { env.Bindings[0].Value })), false) ? "" : new System.Func<object>(() => {
                return new Trampoline((Procedure)ToplevelLookupBinding(g267_format).Value, new object[] { "private readonly Symbol ~A = Symbol.Intern(~S);\n~A", Bounce(((Procedure)ToplevelLookupBinding(g350_cdar).Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)ToplevelLookupBinding(g232_symbol__string).Value).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(new object[] { env.Bindings[0].Value })) })), Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[] { env.Bindings[0].Value })) })) });
            })();
        }

        /// <summary>
        /// Writes one C# module in this order: the class header, each method text from
        /// compiled-lambda-procs, the symbol fields, then Init with the given body. Parent.Parent
        /// slots 0 and 1 hold the module name and the output port.
        /// </summary>
        private object g1083_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            var display = (Procedure)ToplevelLookupBinding(g242_display).Value;
            // The class name passes through make-valid-native-name, which prefixes a gensym, so
            // each module gets a distinct class name.
            Bounce(display.Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[] { "using System;\nnamespace Lunula {\npublic class ~A : LunulaModule {\nprivate LexicalEnvironment env = null;\n", Bounce(((Procedure)ToplevelLookupBinding(g962_make_valid_native_name).Value).Call(new object[] { env.Parent.Parent.Bindings[0].Value })) })), env.Parent.Parent.Bindings[1].Value }));
            Bounce(((Procedure)ToplevelLookupBinding(g212_for_each).Value).Call(new object[] { new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1084_anonymous)), ToplevelLookupBinding(g896_compiled_lambda_procs).Value }));
            Bounce(display.Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g1063_compile_symbol_definitions).Value).Call(new object[] { })), env.Parent.Parent.Bindings[1].Value }));
            Bounce(display.Call(new object[] { Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[] { "public override void Init() {\n~A;\n}\n}\n}\n", env.Bindings[0].Value })), env.Parent.Parent.Bindings[1].Value }));
            // Both lists are reset only after all output is written, so the next module starts
            // empty. Clearing them earlier would drop this module's methods and fields. The return
            // value is null, the value of the last assignment.
            ToplevelLookupBinding(g896_compiled_lambda_procs).Value = null;
            return (ToplevelLookupBinding(g891_symbol_definitions).Value = null);
        }

        /// <summary>
        /// Writes one method text to the same port. It takes three Parent steps to reach the frame
        /// g1083 reached in two, because this closure sits one frame deeper.
        /// </summary>
        private object g1084_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return new Trampoline((Procedure)ToplevelLookupBinding(g242_display).Value, new object[] { env.Bindings[0].Value, env.Parent.Parent.Parent.Bindings[1].Value });
        }
    }
}
