/*
 * Holds closure classes for the g2143____test_run_tests_lun module. Each class pairs a captured
 * Lunula.LexicalEnvironment with the owning module and reads its operands from fixed slots of that
 * environment or its parents. The procedures called are fetched fresh on every call through
 * Lunula.ToplevelLookupBinding on the module's symbol fields, so a rebinding of a top-level name
 * takes effect at the next call. Inner calls whose results become arguments are passed through
 * Lunula.Bounce. The final call is returned unrun as a Lunula.Trampoline for the caller to drive.
 * A few methods instead return a plain value or a new Lunula.Procedure.
 */
namespace Lunula {

public partial class g2143____test_run_tests_lun : LunulaModule {

    private sealed partial class es {
        /// <summary>
        /// Captured frame; aky reads only its first two bindings, not any parent frame.
        /// </summary>
        public Lunula.LexicalEnvironment env;
        /// <summary>
        /// Owning module instance; supplies the symbol fields used both as lookup keys and as
        /// message data.
        /// </summary>
        public g2143____test_run_tests_lun akx;
        /// <summary>
        /// Tail-calls the procedure bound to g74_error with akx.g1289_test as a tag and a format
        /// string with two ~S slots. Bindings[1] fills the first slot and Bindings[0] the second,
        /// so the frame must hold the actual value at index 0 and the expected one at index 1. The
        /// method returns a Trampoline; it raises nothing itself.
        /// </summary>
        public object aky() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(akx.g74_error).Value, new object[]{akx.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Same shape as es with readable member names; each ExpectationCheck class builds the
    /// identical message from its own captured frame.
    /// </summary>
    private sealed class ExpectationCheck2 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// The argument array order decides the wording: with Bindings[0] = 4 and Bindings[1] = 5
        /// the message reads "Expected 5 but got 4".
        /// </summary>
        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Identical failure reporter to ExpectationCheck2; only the frame it is bound to differs.
    /// </summary>
    private sealed class ExpectationCheck3 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Two exits over one frame: Recur continues with new arguments, Result hands back the second
    /// binding. Which one runs is decided outside this class.
    /// </summary>
    private sealed class IterationClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Calls the procedure bound to g456__ on Bindings[0] and the double literal 1, bouncing it
        /// so its result can be an argument. It then tail-calls g1348_euler1 with that result and
        /// Bindings[1] unchanged. For Bindings[0] = 10 and Bindings[1] = acc, the next call
        /// receives (g456__ applied to 10 and 1.0, acc).
        /// </summary>
        public object Recur() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1348_euler1).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g456__).Value).Call(new object[]{env.Bindings[0].Value, 1d})), env.Bindings[1].Value});
        }

        /// <summary>
        /// Returns a plain value rather than a Trampoline, so this path ends the repetition that
        /// Recur would continue.
        /// </summary>
        public object Result() {
            return env.Bindings[1].Value;
        }
    }

    /// <summary>
    /// Same failure reporter as the other ExpectationCheck classes, again with Bindings[1] as
    /// expected and Bindings[0] as actual.
    /// </summary>
    private sealed class ExpectationCheck4 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Compares two values held in Bindings[0] and Bindings[1] of one frame, either head-first or
    /// by a single g775_eqv_ call.
    /// </summary>
    private sealed class PairCompareClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Takes g78_car of each binding and bounces g1314_my_equal_ on the two heads. It
        /// tail-calls a new anonymous procedure with that one result. The continuation is built
        /// first but invoked last, after both heads have been computed and compared.
        /// </summary>
        public object CompareHeads() {
            // The continuation captures env, so g1328_anonymous can still read both original
            // values besides the comparison result it receives.
            Lunula.Procedure next = new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1328_anonymous));
            Lunula.Procedure myEqual = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1314_my_equal_).Value;
            object first = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
            object second = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[1].Value}));
            return new Lunula.Trampoline(next, new object[]{Lunula.Bounce(myEqual.Call(new object[]{first, second}))});
        }

        /// <summary>
        /// Passes both bindings unchanged to g775_eqv_ in tail position, with no car step.
        /// </summary>
        public object CompareEqv() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g775_eqv_).Value, new object[]{env.Bindings[0].Value, env.Bindings[1].Value});
        }
    }

    /// <summary>
    /// Another copy of the expectation failure reporter, bound to its own frame.
    /// </summary>
    private sealed class ExpectationCheck5 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Another copy of the expectation failure reporter, bound to its own frame.
    /// </summary>
    private sealed class ExpectationCheck6 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Another copy of the expectation failure reporter, bound to its own frame.
    /// </summary>
    private sealed class ExpectationCheck7 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Another copy of the expectation failure reporter, bound to its own frame.
    /// </summary>
    private sealed class ExpectationCheck8 {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object ReportFailure() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1289_test, "    FAILED: Expected ~S but got ~S", env.Bindings[1].Value, env.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Works over two frames: the inner first binding and the parent's first binding.
    /// </summary>
    private sealed class EnvLookupClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object Lookup() {
            // Calls g1171_env_lookup with the inner binding first and the parent binding second.
            // This matches the order LookupInParent uses, with the list being walked first and the
            // key second; swapping them would change what is searched.
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1171_env_lookup).Value, new object[]{env.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Returns the parent frame's first binding directly, without a lookup or Trampoline.
        /// </summary>
        public object Environment() {
            return env.Parent.Bindings[0].Value;
        }

        /// <summary>
        /// Applies g78_car to the parent's first binding and passes that head to a fresh anonymous
        /// procedure over g1262_anonymous, which captures env.
        /// </summary>
        public object LookupFirst() {
            return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1262_anonymous)), new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
        }
    }

    /// <summary>
    /// Frame layout read by every method: the form sits at env.Parent.Parent.Bindings[0] and the
    /// environment at env.Parent.Bindings[0]. The innermost frame is not read. Each method handles
    /// one kind of form; choosing the method happens elsewhere.
    /// </summary>
    private sealed class EvalDispatchClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// For a form (k x), g309_cadr extracts x and g1017_expand_quasiquote expands it. The
        /// expansion is then evaluated by g1042_eval in the same environment as a tail call.
        /// </summary>
        public object EvalQuasiquote() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1017_expand_quasiquote).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g309_cadr).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}))})), env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// For a form (k f a b), f is evaluated first and then the list (a b) goes through
        /// g1199_evlis, both in the current environment. The function value and the evaluated
        /// argument list are then tail-called into g1028_native_call_fun. The function is evaluated
        /// before the arguments, so side effects occur in that order.
        /// </summary>
        public object EvalNativeCall() {
            Lunula.Procedure nativeCall = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1028_native_call_fun).Value;
            object function = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g309_cadr).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value})), env.Parent.Bindings[0].Value}));
            object arguments = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1199_evlis).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g299_cddr).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value})), env.Parent.Bindings[0].Value}));
            return new Lunula.Trampoline(nativeCall, new object[]{function, arguments});
        }

        /// <summary>
        /// Hands the whole form and the environment to g1192_eval_define; destructuring is left to
        /// that handler.
        /// </summary>
        public object EvalDefine() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1192_eval_define).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Same hand-off pattern, to g1231_eval_lambda with the untouched form.
        /// </summary>
        public object EvalLambda() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1231_eval_lambda).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Same hand-off pattern, to g1206_eval_if.
        /// </summary>
        public object EvalIf() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1206_eval_if).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Same hand-off pattern, to g1247_eval_begin.
        /// </summary>
        public object EvalBegin() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1247_eval_begin).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Returns the second element of the form unevaluated, so (k (1 2)) yields the list (1 2).
        /// The environment is not consulted.
        /// </summary>
        public object EvalQuote() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g309_cadr).Value, new object[]{env.Parent.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// For (k x e), the name x is taken as is while e is evaluated. g1184_env_set_ then
        /// receives (environment, x, value of e). Both lookups run before the final tail call.
        /// </summary>
        public object EvalSet() {
            Lunula.Procedure envSet = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1184_env_set_).Value;
            object environment = env.Parent.Bindings[0].Value;
            object name = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g309_cadr).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}));
            Lunula.Procedure eval = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value;
            object value = Lunula.Bounce(eval.Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g364_caddr).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value})), env.Parent.Bindings[0].Value}));
            return new Lunula.Trampoline(envSet, new object[]{environment, name, value});
        }

        /// <summary>
        /// Same hand-off pattern, to g1252_eval_eval_when.
        /// </summary>
        public object EvalWhen() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1252_eval_eval_when).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Runs one g505_macroexpand_1 step on the form in the current environment. The resulting
        /// form is then given back to g1042_eval, so any further handling of it goes through the
        /// evaluator's normal dispatch.
        /// </summary>
        public object EvalMacro() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g505_macroexpand_1).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value})), env.Parent.Bindings[0].Value});
        }

        /// <summary>
        /// Fallback-shaped hand-off of form and environment to g1217_eval_call.
        /// </summary>
        public object EvalCall() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1217_eval_call).Value, new object[]{env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value});
        }
    }

    /// <summary>
    /// Inner frame: Bindings[0] holds the remaining forms. Parent frame: Bindings[1] holds the
    /// environment and Bindings[2] holds the procedure that continues the sequence.
    /// </summary>
    private sealed class EvalSequenceClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Evaluates the head of the remaining list as a tail call, so its value becomes the result
        /// of the whole sequence.
        /// </summary>
        public object EvalLast() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[1].Value});
        }

        /// <summary>
        /// Evaluates the head for its effects and drops the value. It then tail-calls the loop
        /// procedure with the rest of the list. For remaining forms (a b), a is evaluated here and
        /// the loop continues with (b).
        /// </summary>
        public object EvalNext() {
            Lunula.Procedure eval = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value;
            object first = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
            Lunula.Bounce(eval.Call(new object[]{first, env.Parent.Bindings[1].Value}));
            // Cast from object: if the parent's third slot does not hold a Procedure, this throws
            // InvalidCastException.
            Lunula.Procedure loop = (Lunula.Procedure)env.Parent.Bindings[2].Value;
            return new Lunula.Trampoline(loop, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}))});
        }
    }

    private sealed class ProcedureClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Returns a new Procedure value, not a Trampoline; calling it later runs g1237_anonymous
        /// with this captured env.
        /// </summary>
        public object MakeProcedure() {
            return new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1237_anonymous));
        }
    }

    private sealed class ParamCountAssertion {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Calls g74_error tagged g561_assert, with Bindings[0] and a list built from symbols as
        /// message data. The list has the shape (g467___ (g77_list_length g1242_args)
        /// (g925_min_num_of_params g1243_symbols)). Each sublist is closed with null.
        /// </summary>
        public object Fail() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, Lunula.MakeCons(owner.g467___, Lunula.MakeCons(Lunula.MakeCons(owner.g77_list_length, Lunula.MakeCons(owner.g1242_args, null)), Lunula.MakeCons(Lunula.MakeCons(owner.g925_min_num_of_params, Lunula.MakeCons(owner.g1243_symbols, null)), null)))});
        }
    }

    private sealed class DefinesClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Runs g1192_eval_define on the first definition in the environment Bindings[1] and
        /// finishes it before moving on. It then tail-calls g1227_eval_defines with the rest of the
        /// list. Later definitions can therefore see earlier ones.
        /// </summary>
        public object EvalDefines() {
            Lunula.Procedure evalDefine = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1192_eval_define).Value;
            object first = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
            Lunula.Bounce(evalDefine.Call(new object[]{first, env.Bindings[1].Value}));
            Lunula.Procedure evalDefines = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1227_eval_defines).Value;
            object rest = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}));
            return new Lunula.Trampoline(evalDefines, new object[]{rest, env.Bindings[1].Value});
        }
    }

    /// <summary>
    /// Frame layout: Bindings[0] holds names, Bindings[1] values and Bindings[2] the target
    /// environment.
    /// </summary>
    private sealed class BindParamsClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Binds the whole of Bindings[0] to the whole of Bindings[1] with no car step, so names n
        /// with values (1 2) makes n refer to (1 2).
        /// </summary>
        public object DefineParam() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1178_env_define).Value, new object[]{env.Bindings[2].Value, env.Bindings[0].Value, env.Bindings[1].Value});
        }

        /// <summary>
        /// Pairs names and values one at a time. With names (a b) and values (1 2), it defines a as
        /// 1 and then tail-calls g1223_bind_params with (b), (2) and the same environment.
        /// </summary>
        public object BindNext() {
            Lunula.Procedure envDefine = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1178_env_define).Value;
            object environment = env.Bindings[2].Value;
            object name = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
            object value = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[1].Value}));
            Lunula.Bounce(envDefine.Call(new object[]{environment, name, value}));
            Lunula.Procedure bindParams = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1223_bind_params).Value;
            object restNames = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}));
            object restValues = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[1].Value}));
            return new Lunula.Trampoline(bindParams, new object[]{restNames, restValues, env.Bindings[2].Value});
        }
    }

    private sealed class FormAssertion {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object Fail() {
            // Same assertion failure path, with message data (g90_not (g240_null_ g523_form)).
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, Lunula.MakeCons(owner.g90_not, Lunula.MakeCons(Lunula.MakeCons(owner.g240_null_, Lunula.MakeCons(owner.g523_form, null)), null))});
        }
    }

    private sealed class EvlisClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Evaluates the head first, then the rest through g1199_evlis, and conses the results,
        /// preserving left-to-right order. The recursive call is bounced here rather than returned,
        /// because its result is needed as cons's second argument.
        /// </summary>
        public object EvalEach() {
            Lunula.Procedure cons = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g59_cons).Value;
            object head = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
            object tail = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1199_evlis).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
            return new Lunula.Trampoline(cons, new object[]{head, tail});
        }
    }

    private sealed class ListAssertion {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object Fail() {
            // Same assertion failure path, with message data (g324_list_ g1204_lst).
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, Lunula.MakeCons(owner.g324_list_, Lunula.MakeCons(owner.g1204_lst, null))});
        }
    }

    /// <summary>
    /// Frame layout: the inner Bindings[0] holds the name. The parent frame holds the form at index
    /// 0 and the environment at index 1.
    /// </summary>
    private sealed class DefineClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// For (k x 5), evaluates 5 in the parent's environment and binds the inner name to it
        /// through g1178_env_define. The outcome is bounced and returned as a plain value, not a
        /// Trampoline.
        /// </summary>
        public object DefineValue() {
            return Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1178_env_define).Value).Call(new object[]{env.Parent.Bindings[1].Value, env.Bindings[0].Value, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1042_eval).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g364_caddr).Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value}))}));
        }

        /// <summary>
        /// For (k (f a b) e1 e2), passes name f, parameters (a b) and body (e1 e2) to an anonymous
        /// procedure over g1196_anonymous. That procedure captures this env.
        /// </summary>
        public object DefineFunction() {
            Lunula.Procedure define = new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1196_anonymous));
            object name = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g358_caadr).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
            object parameters = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g370_cdadr).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
            object body = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g299_cddr).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
            return Lunula.Bounce(define.Call(new object[]{name, parameters, body}));
        }
    }

    /// <summary>
    /// Frame layout: Bindings[0] holds the list of frames, Bindings[1] the name and Bindings[2] the
    /// new value.
    /// </summary>
    private sealed class EnvSetClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Used when no frame remains to search: hands name and value to g1077_define_toplevel.
        /// </summary>
        public object SetToplevel() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1077_define_toplevel).Value, new object[]{env.Bindings[1].Value, env.Bindings[2].Value});
        }

        /// <summary>
        /// Drops the first frame with g241_cdr and retries g1184_env_set_ with the same name and
        /// value.
        /// </summary>
        public object SetInParent() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1184_env_set_).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value, env.Bindings[2].Value});
        }

        /// <summary>
        /// Searches the first frame with g452_assoc for the name. The result goes to a new
        /// procedure over g1189_anonymous, which captures env so it can reach the frame list, name
        /// and value through its parent frame.
        /// </summary>
        public object SetFound() {
            return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1189_anonymous)), new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g452_assoc).Value).Call(new object[]{env.Bindings[1].Value, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}))}))});
        }
    }

    /// <summary>
    /// Inner Bindings[0] holds the search result. The parent frame repeats the frame list, name and
    /// value layout.
    /// </summary>
    private sealed class EnvSetFoundClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Replaces the value in the found pair in place via g338_set_cdr_, so every holder of that
        /// pair sees it. It returns the name from the parent frame, not the new value.
        /// </summary>
        public object Assign() {
            Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g338_set_cdr_).Value).Call(new object[]{env.Bindings[0].Value, env.Parent.Bindings[2].Value}));
            return env.Parent.Bindings[1].Value;
        }

        /// <summary>
        /// Same as EnvSetClosure.SetInParent, but reads its three operands one frame up.
        /// </summary>
        public object SetInParent() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1184_env_set_).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value, env.Parent.Bindings[2].Value});
        }
    }

    private sealed class SetNameAssertion {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object Fail() {
            // Assertion failure with message data (g263_symbol_ g845_name).
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, Lunula.MakeCons(owner.g263_symbol_, Lunula.MakeCons(owner.g845_name, null))});
        }
    }

    /// <summary>
    /// Frame layout matches EnvSetClosure: frame list, name, value.
    /// </summary>
    private sealed class EnvDefineClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Empty-chain path: defines the name at top level instead of in a local frame.
        /// </summary>
        public object DefineToplevel() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1077_define_toplevel).Value, new object[]{env.Bindings[1].Value, env.Bindings[2].Value});
        }

        /// <summary>
        /// Conses (name . value) onto the first frame's bindings and stores that back as the frame
        /// list's car through g335_set_car_. With bindings ((y . 2)), defining x as 1 gives ((x .
        /// 1) (y . 2)). An earlier entry for the same name is left behind the new one.
        /// </summary>
        public object DefineLocal() {
            Lunula.Procedure setCar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g335_set_car_).Value;
            object frame = env.Bindings[0].Value;
            Lunula.Procedure cons = (Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g59_cons).Value;
            object binding = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g59_cons).Value).Call(new object[]{env.Bindings[1].Value, env.Bindings[2].Value}));
            object bindings = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
            return new Lunula.Trampoline(setCar, new object[]{frame, Lunula.Bounce(cons.Call(new object[]{binding, bindings}))});
        }
    }

    private sealed class DefineNameAssertion {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        public object Fail() {
            // Same message data as SetNameAssertion, under a separate class and frame.
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, Lunula.MakeCons(owner.g263_symbol_, Lunula.MakeCons(owner.g845_name, null))});
        }
    }

    /// <summary>
    /// Frame layout: Bindings[0] holds the list of frames and Bindings[1] the name being looked up.
    /// </summary>
    private sealed class EnvLookupChainClosure {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun owner;

        /// <summary>
        /// Only a result equal to false counts as undefined. In that case g74_error is tail-called
        /// with g1171_env_lookup as the tag and the name in the message. Any other result falls
        /// through to g514_lookup_toplevel.
        /// </summary>
        public object LookupToplevel() {
            object defined = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1061_toplevel_defined_).Value).Call(new object[]{env.Bindings[1].Value}));
            if (Lunula.Equal(defined, false)) {
                return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g74_error).Value, new object[]{owner.g1171_env_lookup, "No such binding ~A", env.Bindings[1].Value});
            }
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g514_lookup_toplevel).Value, new object[]{env.Bindings[1].Value});
        }

        /// <summary>
        /// Drops the first frame with g241_cdr and repeats the lookup for the same name.
        /// </summary>
        public object LookupInParent() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g1171_env_lookup).Value, new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value});
        }

        /// <summary>
        /// Searches the first frame for the name with g452_assoc and passes the result to a
        /// procedure over g1176_anonymous that captures env.
        /// </summary>
        public object LookupFound() {
            return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(owner.g1176_anonymous)), new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g452_assoc).Value).Call(new object[]{env.Bindings[1].Value, Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(owner.g78_car).Value).Call(new object[]{env.Bindings[0].Value}))}))});
        }
    }

    private sealed partial class ft {
        public Lunula.LexicalEnvironment env;
        public g2143____test_run_tests_lun anx;

        /// <summary>
        /// Tail-calls g241_cdr on the frame's first binding.
        /// </summary>
        public object Rest() {
            return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(anx.g241_cdr).Value, new object[]{env.Bindings[0].Value});
        }
    }
}
}
