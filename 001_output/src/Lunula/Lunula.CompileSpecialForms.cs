using System;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Dispatches one form among 19 handlers. The procedure in binding 40, two frames up, is
        /// called with a symbol and the form, once per symbol in the listed order. The first call
        /// whose result is not false picks the handler: include picks hygiene_anonymous_7,
        /// quasiquote picks 8, and so on down to inline, which picks 24. If all eighteen tests
        /// return false, hygiene_anonymous_25 runs. The conditional stops at the first match, so
        /// later tests are not evaluated and reordering them changes which handler wins when more
        /// than one would match.
        /// </summary>
        object g711_anonymous(LexicalEnvironment penv, object[] args)
        {
            // This new one-slot frame has penv as its parent, so Parent.Parent reaches the frame
            // that holds binding 40, and every handler given env sees the form in slot 0.
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Each line below is one test. The nested conditionals close from the innermost
            // outward, so the colon branches pair with the tests in reverse order. Example: a form
            // that fails every test up to begin and then matches begin returns
            // hygiene_anonymous_19(env).
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g712_include, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g85_quasiquote, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g713_native_call, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g579_define, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g644_lambda, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g662_let, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g715_let_, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g525_if, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g716_when, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g695_cons, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g717_unless, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g524_cond, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g523_begin, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g718_and, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g513_or, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g81_quote, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g719_set_, env.Bindings[0].Value })), false) ?
                Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { g720_inline, env.Bindings[0].Value })), false) ?
                hygiene_anonymous_25(env) : hygiene_anonymous_24(env)
                : hygiene_anonymous_23(env)
                : hygiene_anonymous_22(env)
                : hygiene_anonymous_21(env)
                : hygiene_anonymous_20(env)
                : hygiene_anonymous_19(env)
                : hygiene_anonymous_18(env)
                : hygiene_anonymous_17(env)
                : hygiene_anonymous_16(env)
                : hygiene_anonymous_15(env)
                : hygiene_anonymous_14(env)
                : hygiene_anonymous_13(env)
                : hygiene_anonymous_12(env)
                : hygiene_anonymous_11(env)
                : hygiene_anonymous_10(env)
                : hygiene_anonymous_9(env)
                : hygiene_anonymous_8(env)
                : hygiene_anonymous_7(env);
        }
        /// <summary>
        /// Runs three steps in a fixed order: binding 77 of the parent frame is applied to the
        /// first argument, compile-lookups runs on that result, and the outcome is handed to
        /// g708_anonymous, which returns a deferred call instead of the final value.
        /// </summary>
        object g697_compile_inline(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // compile-lookups is created on each call with this frame as its closure. Inside g698,
            // env.Parent is therefore this frame and env.Parent.Parent is penv, where bindings 61,
            // 62 and 70 are looked up.
            env.Bindings[2].Value = new Procedure("compile-lookups", env, (LexicalEnvironment penv_, object[] args_) => g698_compile_lookups(penv_, args_));
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g708_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Bindings[2].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[] { env.Bindings[0].Value })) })) }));
        }
        /// <summary>
        /// Binds the compile-lookups result in a one-slot frame whose parent is the compile_inline
        /// frame, so hygiene_anonymous_26 can reach both this result and the two original
        /// arguments.
        /// </summary>
        object g708_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Returns a pair headed by Symbol.TRAMPOLINE that holds a thunk; hygiene_anonymous_26
            // does not run here, only when the thunk is invoked.
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_anonymous_26(env);
            }));
        }
        /// <summary>
        /// Gives one of three outcomes for its argument x. When binding 62 on x is not false, the
        /// result is null. Otherwise hygiene_compile_lookups_27 runs when both binding 61 on x and
        /// binding 70 on binding 26 of x are not false, and hygiene_compile_lookups_28 runs when
        /// either is false.
        /// </summary>
        object g698_compile_lookups(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // g705_anonymous computes the conjunction from the result of binding 61. Trace: if
            // binding 61 returns false, g705 returns that false, Equal selects _28, and binding 70
            // is never called.
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false) ? (Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g705_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[61].Value).Call(new object[] { env.Bindings[0].Value })) })), false) ? hygiene_compile_lookups_28(env) : hygiene_compile_lookups_27(env)) : ((Func<object>)(() => {
                return null;
            }))();
        }
        /// <summary>
        /// Short-circuit and of two tests: a false first value is returned unchanged; otherwise the
        /// second test runs on the x stored one frame up. env.Parent.Parent.Parent here is the same
        /// frame that compile_lookups reaches with two Parent steps, because this frame adds one
        /// level.
        /// </summary>
        object g705_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return !Equal(env.Bindings[0].Value, false) ? Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g706_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[70].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] { env.Parent.Bindings[0].Value })) })) })) : env.Bindings[0].Value;
        }
        /// <summary>
        /// Collapses any value other than false to true and returns false unchanged, so callers
        /// comparing with false see the same outcome either way.
        /// </summary>
        object g706_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return !Equal(env.Bindings[0].Value, false) ? (object)true : env.Bindings[0].Value;
        }
        /// <summary>
        /// Chooses among five deferred handlers for its argument x. If binding 61 on x is false, _1
        /// is picked. Otherwise binding 40 compares binding 26 of x with unquote (a match picks _5)
        /// and then with unquote-splicing (a match picks _4). If neither matches, _2 is chosen when
        /// both binding 61 on binding 26 of x and binding 40 on binding 85 of x with
        /// unquote-splicing are not false; _3 is chosen otherwise.
        /// </summary>
        object g682_expand_quasiquote(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            // Binding 26 is applied to x afresh in each test rather than once, so it can run up to
            // three times in one call. Every branch returns a Symbol.TRAMPOLINE pair, so no
            // handler runs inside this method.
            return Equal(Bounce(((Procedure)env.Parent.Bindings[61].Value).Call(new object[] { env.Bindings[0].Value })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_expand_quasiquote_1(env);
            })) : Equal(Bounce(((Procedure)env.Parent.Bindings[40].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })), g683_unquote })), false) ? Equal(Bounce(((Procedure)env.Parent.Bindings[40].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })), g684_unquote_splicing })), false) ? Equal(Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g692_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[61].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[] { env.Bindings[0].Value })) })) })), false) ? Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_expand_quasiquote_3(env);
            })) : Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_expand_quasiquote_2(env);
            })) : Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_expand_quasiquote_4(env);
            })) : Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_expand_quasiquote_5(env);
            }));
        }
        /// <summary>
        /// Uses the same short-circuit pattern as g705: a false argument is returned as is.
        /// Otherwise binding 85 is applied to the quasiquote argument one frame up, and binding 40
        /// tests that result against unquote-splicing.
        /// </summary>
        object g692_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return !Equal(env.Bindings[0].Value, false) ? Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g693_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[40].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[85].Value).Call(new object[] { env.Parent.Bindings[0].Value })), g684_unquote_splicing })) })) : env.Bindings[0].Value;
        }
        /// <summary>
        /// Turns a non-false result into true and passes false through, so g692 always yields
        /// either true or false.
        /// </summary>
        object g693_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return !Equal(env.Bindings[0].Value, false) ? (object)true : env.Bindings[0].Value;
        }
        /// <summary>
        /// Splits the first argument with bindings 78 and 77, evaluated in that order as array
        /// elements, and passes both parts to g680. The second argument stays in slot 1 of this
        /// frame, where the deferred handler can reach it as env.Parent.Bindings[1].
        /// </summary>
        object g679_compile_native_call(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g680_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        /// <summary>
        /// Stores the two parts in slots 0 and 1 and defers hygiene_anonymous_29 behind a
        /// Symbol.TRAMPOLINE pair.
        /// </summary>
        object g680_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_anonymous_29(env);
            }));
        }
        /// <summary>
        /// Binds the single argument and defers hygiene_compile_quote_6; no work is done before the
        /// thunk runs.
        /// </summary>
        object g677_compile_quote(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_compile_quote_6(env);
            }));
        }
        /// <summary>
        /// Slot 1 holds the recursive and-&gt;if procedure, closed over this frame so that g675 can
        /// call it as env.Parent.Parent.Bindings[1]. The top-level rewrite itself is deferred to
        /// hygiene_and_if_30.
        /// </summary>
        object g673_and__if(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = new Procedure("and->if", env, (LexicalEnvironment penv_, object[] args_) => g674_and__if(penv_, args_));
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_and_if_30(env);
            }));
        }
        /// <summary>
        /// Calls the zero-argument procedure in binding 146 twice, as two separate calls, and binds
        /// the results as slots 0 and 1 of g675; only slot 0 appears in the form g675 builds.
        /// </summary>
        object g674_and__if(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g675_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[146].Value).Call(new object[] {})), Bounce(((Procedure)env.Parent.Parent.Bindings[146].Value).Call(new object[] {})) }));
        }
        /// <summary>
        /// Rewrites the list x held one frame up. When binding 62 on x is not false, the result is
        /// the literal true. Otherwise it builds (let ((t first)) (if t rest t)): t is slot 0,
        /// first is binding 26 of x, and rest is and-&gt;if applied to binding 63 of x. Trace: if
        /// binding 26 gives a and binding 63 gives r, the result is (let ((t a)) (if t R t)), where
        /// R is the rewrite of r. The recursion goes through nested Bounce calls, one level per
        /// element.
        /// </summary>
        object g675_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Parent.Bindings[0].Value })), false) ? Cons.MakeCons(g662_let, Cons.MakeCons(Cons.MakeCons(Cons.MakeCons(env.Bindings[0].Value, Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] { env.Parent.Bindings[0].Value })), null)), null), Cons.MakeCons(Cons.MakeCons(g525_if, Cons.MakeCons(env.Bindings[0].Value, Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(new object[] { env.Parent.Bindings[0].Value })) })), Cons.MakeCons(env.Bindings[0].Value, null)))), null))) : (object)true;
        }
        /// <summary>
        /// Same layout as and-&gt;if: slot 1 holds the recursive or-&gt;if procedure, which g671
        /// reaches two frames up, and the first rewrite is deferred to hygiene_or_if_31.
        /// </summary>
        object g669_or__if(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = new Procedure("or->if", env, (LexicalEnvironment penv_, object[] args_) => g670_or__if(penv_, args_));
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_or_if_31(env);
            }));
        }
        /// <summary>
        /// Gets two values from binding 146 through separate calls and passes them to g671; only
        /// the first is used in the rewritten form.
        /// </summary>
        object g670_or__if(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g671_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[146].Value).Call(new object[] {})), Bounce(((Procedure)env.Parent.Parent.Bindings[146].Value).Call(new object[] {})) }));
        }
        /// <summary>
        /// Mirrors g675 with the if branches swapped and false as the base case. A non-false
        /// binding 62 on x returns false. Otherwise it builds (let ((t first)) (if t t rest)), so
        /// the first non-false value is kept and the rest is rewritten by or-&gt;if, which is
        /// evaluated only when t is false.
        /// </summary>
        object g671_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Parent.Bindings[0].Value })), false) ? Cons.MakeCons(g662_let, Cons.MakeCons(Cons.MakeCons(Cons.MakeCons(env.Bindings[0].Value, Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] { env.Parent.Bindings[0].Value })), null)), null), Cons.MakeCons(Cons.MakeCons(g525_if, Cons.MakeCons(env.Bindings[0].Value, Cons.MakeCons(env.Bindings[0].Value, Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(new object[] { env.Parent.Bindings[0].Value })) })), null)))), null))) : (object)false;
        }
        /// <summary>
        /// Builds a one-clause cond whose test wraps binding 78 of the form in not. The body list
        /// from binding 77 is consed directly after the test: (cond ((not c) b1 b2 ...)).
        /// </summary>
        object g666_unless__cond(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(g524_cond, Cons.MakeCons(Cons.MakeCons(Cons.MakeCons(g667_not, Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })), null)), Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[] { env.Bindings[0].Value }))), null));
        }
        /// <summary>
        /// Same shape as unless-&gt;cond without the not wrapper: (cond (c b1 b2 ...)), with c from
        /// binding 78 and the body list from binding 77.
        /// </summary>
        object g664_when__cond(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(g524_cond, Cons.MakeCons(Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[] { env.Bindings[0].Value }))), null));
        }
        /// <summary>
        /// Slot 1 holds make-let-clauses, closed over this frame, so g660 finds bindings 62 and 63
        /// two frames up. The rewrite is deferred to hygiene_let_let_32.
        /// </summary>
        object g659_let___let(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = new Procedure("make-let-clauses", env, (LexicalEnvironment penv_, object[] args_) => g660_make_let_clauses(penv_, args_));
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_let_let_32(env);
            }));
        }
        /// <summary>
        /// Tests the first argument a for three cases in order. A non-false binding 62 on a picks
        /// _33; otherwise a non-false binding 62 on binding 63 of a picks _34; otherwise _35 runs.
        /// The second argument is bound in slot 1 for whichever handler is chosen.
        /// </summary>
        object g660_make_let_clauses(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false) ? (Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) })), false) ? hygiene_make_let_clauses_35(env) : hygiene_make_let_clauses_34(env)) : hygiene_make_let_clauses_33(env);
        }
        /// <summary>
        /// Builds ((lambda P b1 b2 ...) a1 a2 ...). P is binding 114 applied to the procedure in
        /// binding 26 and the list from binding 78 of the form, and the body is binding 77 of the
        /// form. The argument list is binding 114 applied to the procedure in binding 78 itself and
        /// that same list. Binding 114 receives procedure values, not their results, as its first
        /// argument.
        /// </summary>
        object g657_let__lambda(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(Cons.MakeCons(g644_lambda, Cons.MakeCons(Bounce(((Procedure)env.Parent.Bindings[114].Value).Call(new object[] { env.Parent.Bindings[26].Value, Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })) })), Bounce(((Procedure)env.Parent.Bindings[77].Value).Call(new object[] { env.Bindings[0].Value })))), Bounce(((Procedure)env.Parent.Bindings[114].Value).Call(new object[] { env.Parent.Bindings[78].Value, Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })) })));
        }
        /// <summary>
        /// Binds all three arguments in slots 0 to 2 and defers hygiene_compile_begin_36.
        /// </summary>
        object g655_compile_begin(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_compile_begin_36(env);
            }));
        }
        /// <summary>
        /// Applies binding 63 to the first argument and passes the result to g653; the three
        /// original arguments remain in this frame, which the deferred handler reaches as
        /// env.Parent.
        /// </summary>
        object g652_compile_call(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 3);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g653_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        /// <summary>
        /// Defers hygiene_anonymous_37 with the binding 63 result in slot 0.
        /// </summary>
        object g653_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = args[0];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_anonymous_37(env);
            }));
        }
        /// <summary>
        /// Tests the first argument x for three cases. A non-false binding 62 on x returns the
        /// string "\n" at once, with no deferral. Otherwise a non-false binding 62 on binding 63 of
        /// x picks _38, and the remaining case picks _39.
        /// </summary>
        object g650_compile_parameters(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new object[] { env.Bindings[0].Value })), false) ? (Equal(Bounce(((Procedure)env.Parent.Bindings[62].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[] { env.Bindings[0].Value })) })), false) ? hygiene_compile_parameters_39(env) : hygiene_compile_parameters_38(env)) : ((Func<object>)(() => {
                return "\n";
            }))();
        }
        /// <summary>
        /// Evaluates binding 78 and then binding 90 on the first argument and passes both results
        /// to g648; the second argument stays in slot 1 of this frame.
        /// </summary>
        object g647_compile_set(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Bounce(new Procedure("anonymous", env, (LexicalEnvironment penv_, object[] args_) => g648_anonymous(penv_, args_)).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[78].Value).Call(new object[] { env.Bindings[0].Value })), Bounce(((Procedure)env.Parent.Bindings[90].Value).Call(new object[] { env.Bindings[0].Value })) }));
        }
        /// <summary>
        /// Defers hygiene_anonymous_40 with the two parts in slots 0 and 1.
        /// </summary>
        object g648_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            return Cons.MakeCons(Symbol.TRAMPOLINE, (Func<object>)(() => {
                return hygiene_anonymous_40(env);
            }));
        }
    }
}
