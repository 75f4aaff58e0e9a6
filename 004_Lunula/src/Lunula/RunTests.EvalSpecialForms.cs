/*
 * Evaluates the special forms eval-when, begin, lambda, procedure calls and if, and also holds a
 * file-reading helper and a truth-normalizing helper. Each method takes a parent
 * LexicalEnvironment and an argument array, checks the argument count, and stores the arguments in
 * fixed binding slots. It then either returns a value or returns a Trampoline, whose procedure and
 * arguments run later so that tail calls don't grow the C# stack. Bounce forces a result where a
 * value is needed right away. Multi-step work is split into chains of anonymous procedures, each
 * created over the previous frame, so later steps reach earlier values through env.Parent links.
 * Subforms are evaluated through the top-level eval binding, with the target environment passed
 * alongside.
 */
using System;using System.Linq;using System.Collections.Generic;namespace Lunula {
public partial class g2143____test_run_tests_lun:LunulaModule {object g1271_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
// The argument count must be exactly one before the slot is filled; every fixed-arity procedure
// below repeats this check with its own expected count.
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Normalizes a truth value: anything not Equal to false yields true, and false is passed back
// unchanged, so the result is always exactly true or false.
return !Equal(env.Bindings[0].Value,false)?true:env.Bindings[0].Value;}

		object g1257_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Takes car of cdr of the first argument and passes it to g1258 as a tail call. For example, (x
// "a.lun") yields "a.lun". That value is computed eagerly, before the Trampoline is built.
return new Trampoline(new Procedure("anonymous",env,g1258_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(env.Bindings[0].Value)))));}

		object g1258_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Tail-calls the top-level read-from-file procedure on the received value, so its result becomes
// the result of g1257.
return new Trampoline((Procedure)ToplevelLookupBinding(g185_read_from_file).Value,env.Bindings[0].Value);}

		object g1253_eval_eval_when(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-eval-when'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-eval-when'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Splits an eval-when form into its second element (the situation list) and the remainder (the
// body), computing both before g1254 runs. The environment argument stays in slot 1, where g1254
// reaches it through env.Parent.
return new Trampoline(new Procedure("anonymous",env,g1254_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(env.Bindings[0].Value)),Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(env.Bindings[0].Value)));}

		object g1254_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// The body runs only when member finds the value of g1043__execute in the situation list. In that
// case it is wrapped as (begin . body) and evaluated in eval-eval-when's environment as a tail
// call. Otherwise the result is whatever void returns, and no body expression is evaluated.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g167_member).Value).Call(g1043__execute,env.Bindings[0].Value)),false)?new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(g190_begin,env.Bindings[1].Value)),env.Parent.Bindings[1].Value):new Trampoline((Procedure)ToplevelLookupBinding(g679_void).Value);}

		object g1248_eval_begin(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,3);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-begin'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-begin'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Slot 2 holds the eval-body closure, created over this frame, so eval-body can call itself
// through env.Parent.Bindings[2] instead of a top-level lookup.
env.Bindings[2].Value=new Procedure("eval-body",env,g1249_eval_body);
// The cdr skips the leading begin, so only the body expressions are walked.
return new Trampoline((Procedure)env.Bindings[2].Value,Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(env.Bindings[0].Value)));}

		object g1249_eval_body(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'eval-body'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'eval-body'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Walks the body list. An empty list yields void. A single remaining expression is evaluated as a
// tail call, so its value becomes the value of the begin. Otherwise the head is evaluated eagerly,
// its value is discarded, and eval-body tail-calls itself on the rest. Example: (begin a b c)
// evaluates a and b eagerly, then c in tail position, all in eval-begin's slot 1 environment.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)),false)?new Trampoline((Procedure)ToplevelLookupBinding(g679_void).Value):(!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(env.Bindings[0].Value)))),false)?new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value,Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(env.Bindings[0].Value)),env.Parent.Bindings[1].Value):new Func<object>(()=>{Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(env.Bindings[0].Value)),env.Parent.Bindings[1].Value));return new Trampoline((Procedure)env.Parent.Bindings[2].Value,Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(env.Bindings[0].Value)));}).Invoke());}

		object g1232_eval_lambda(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-lambda'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-lambda'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Builds the closure in stages. Each anonymous step receives one computed piece of the lambda form
// and creates the next step over its own frame. In order, the chain stores the parameter list
// (cadr), the body (cddr), the body's definitions, and the body without them.
return new Trampoline(new Procedure("anonymous",env,g1233_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(env.Bindings[0].Value)));}

		object g1233_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// env.Parent is eval-lambda's frame, so its slot 0 is the whole lambda form, and cddr gives the
// body after the parameter list.
return new Trampoline(new Procedure("anonymous",env,g1234_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call(env.Parent.Bindings[0].Value)));}

		object g1234_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Pulls the body's definitions out with lambda-defines; g1235 then removes them from the body.
return new Trampoline(new Procedure("anonymous",env,g1235_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g898_lambda_defines).Value).Call(env.Bindings[0].Value)));}

		object g1235_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// env.Parent.Bindings[0] is the full body stored by g1234; lambda-body-sans-defines yields the
// expressions left once definitions are removed.
return new Trampoline(new Procedure("anonymous",env,g1236_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g910_lambda_body_sans_defines).Value).Call(env.Parent.Bindings[0].Value)));}

		object g1236_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Returns the finished procedure directly rather than a Trampoline; nothing in the lambda body is
// evaluated until that procedure is called.
return new Procedure("anonymous",env,g1237_anonymous);}

		object g1237_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length<0)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected at least 0 but got "+args.Length.ToString());
// Accepts any number of arguments and gathers them all into one list, so the count is checked
// later against the parameter list rather than by this arity check.
env.Bindings[0].Value=ConsFromArray(args,0);
// Five Parent links up is eval-lambda's frame, whose slot 1 is the environment the lambda was
// evaluated in. The new call frame comes from env-extend applied to that environment, not to the
// caller's.
return new Trampoline(new Procedure("anonymous",env,g1238_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g1168_env_extend).Value).Call(env.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value)));}

		object g1238_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Counts the gathered arguments (env.Parent.Bindings[0]). It then passes that count, together with
// min-num-of-params of the parameter list from g1233's frame five links up, to g467___. g1241
// receives the result and fails through ParamCountAssertion when it is false. This check runs
// before any parameter is bound.
Bounce(new Procedure("anonymous",env,g1241_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g467___).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g77_list_length).Value).Call(env.Parent.Bindings[0].Value)),Bounce(((Procedure)ToplevelLookupBinding(g925_min_num_of_params).Value).Call(env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value))))));
// Binds the parameter list to the argument list inside the new frame.
Bounce(((Procedure)ToplevelLookupBinding(g1223_bind_params).Value).Call(env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value,env.Parent.Bindings[0].Value,env.Bindings[0].Value));
// Three links up is g1235's frame holding the body's definitions; these are evaluated into the new
// frame only after the parameters are bound.
Bounce(((Procedure)ToplevelLookupBinding(g1227_eval_defines).Value).Call(env.Parent.Parent.Parent.Bindings[0].Value,env.Bindings[0].Value));
// The definition-free body, two links up in g1236's frame, is wrapped as (begin . body) and
// evaluated in the new frame as a tail call, so the last body expression gives the call's result.
return new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(g190_begin,env.Parent.Parent.Bindings[0].Value)),env.Bindings[0].Value);}

		object g1241_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Fails through ParamCountAssertion when not of the value is truthy, that is when the value is
// false; otherwise it returns false, which g1238 discards.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)),false)?new ParamCountAssertion{env=env, owner=this}.Fail():false;}

		object g1228_eval_defines(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-defines'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-defines'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// An empty definition list yields void. Otherwise DefinesClosure.EvalDefines receives this frame,
// with the definitions in slot 0 and the target environment in slot 1.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)),false)?new Trampoline((Procedure)ToplevelLookupBinding(g679_void).Value):new DefinesClosure{env=env, owner=this}.EvalDefines();}

		object g1224_bind_params(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,3);
if(args.Length>3)throw new LunulaException("Too many arguments given to function 'bind-params'.  Expected 3 but got "+args.Length.ToString());
if(args.Length<3)throw new LunulaException("Too few arguments given to function 'bind-params'.  Expected 3 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
env.Bindings[2].Value=args[2];
// Dispatches on the shape of the parameter list. Empty yields void, a bare symbol goes to
// DefineParam, and anything else goes to BindNext. Both closure methods see the parameter list,
// the argument list and the target environment in slots 0 to 2.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)),false)?new Trampoline((Procedure)ToplevelLookupBinding(g679_void).Value):(!Equal(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(env.Bindings[0].Value)),false)?new BindParamsClosure{env=env, owner=this}.DefineParam():new BindParamsClosure{env=env, owner=this}.BindNext());}

		object g1218_eval_call(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-call'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-call'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Rejects an empty combination before evaluating anything. The result of null? on the form is
// negated and passed to g1221, which fails through FormAssertion when the negation is false, that
// is when the form is the empty list.
Bounce(new Procedure("anonymous",env,g1221_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value))))));
// Because C# evaluates arguments left to right, the operator (car) is evaluated before evlis
// evaluates the operands (cdr), both in the call's environment. apply then runs as a tail call on
// the operator value and the operand list.
return new Trampoline((Procedure)ToplevelLookupBinding(g447_apply).Value,Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value)),Bounce(((Procedure)ToplevelLookupBinding(g1199_evlis).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value)));}

		object g1221_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Fails through FormAssertion when its argument is false, and otherwise returns false, which
// eval-call discards.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)),false)?new FormAssertion{env=env, owner=this}.Fail():false;}

		object g1207_eval_if(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'eval-if'.  Expected 2 but got "+args.Length.ToString());
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'eval-if'.  Expected 2 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// Checks the form's shape before evaluating it. The list length goes to g1209, and when that
// chain's result is false, error is called with g1206_eval_if and the message "bad if form".
if(!Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(Bounce(new Procedure("anonymous",env,g1209_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g77_list_length).Value).Call(env.Bindings[0].Value)))))),false))Bounce(((Procedure)ToplevelLookupBinding(g74_error).Value).Call(g1206_eval_if,"bad if form"));
// Only the value false selects the else branch; any other test value evaluates the consequent
// (caddr) as a tail call. With a false test, the alternative (cadddr) is evaluated as a tail call
// when cdddr satisfies g237_cons_, and otherwise false is returned. Example: (if c 1) with c false
// has an empty cdddr and yields false.
return !Equal(Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value)),false)?new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value,Bounce(((Procedure)ToplevelLookupBinding(g364_caddr).Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value):(!Equal(Bounce(((Procedure)ToplevelLookupBinding(g237_cons_).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g376_cdddr).Value).Call(env.Bindings[0].Value)))),false)?new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value,Bounce(((Procedure)ToplevelLookupBinding(g400_cadddr).Value).Call(env.Bindings[0].Value)),env.Bindings[1].Value):(object)false);}

		object g1209_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Applies g81__ to the length and 2, then lets g1212 decide whether the second test runs.
return new Trampoline(new Procedure("anonymous",env,g1212_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g81__).Value).Call(env.Bindings[0].Value,2.0)));}

		object g1212_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Short-circuits like and: a false result from g81__ is returned as it is. Otherwise g473___ is
// applied to the original length from the parent frame and 4, and its result is passed to g1215.
return !Equal(env.Bindings[0].Value,false)?new Trampoline(new Procedure("anonymous",env,g1215_anonymous),Bounce(((Procedure)ToplevelLookupBinding(g473___).Value).Call(env.Parent.Bindings[0].Value,4.0))):env.Bindings[0].Value;}

		object g1215_anonymous(LexicalEnvironment penv,object[]args){var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "+args.Length.ToString());
env.Bindings[0].Value=args[0];
// Reduces the second test's value to exactly true or false, in the same way as g1271.
return !Equal(env.Bindings[0].Value,false)?true:env.Bindings[0].Value;}

}
}
