/*
 * Holds compiled test procedures for a Lunula module. Each one takes its arguments as an object
 * array, checks the count, and stores them in a new LexicalEnvironment whose parent is the
 * closure's environment. Most two-argument procedures compare their pair with the top-level
 * g778_equal_. On a match they print "    PASSED" and tail-call newline; otherwise they pass env
 * and this module to a small helper object. or-macro-fun, or->if and g2016_anonymous together
 * expand an or form into nested lists headed by g525_let and g804_if, recursing through the
 * environment chain. Tail calls are returned as Trampoline objects, while nested calls are forced
 * with Bounce.
 */
namespace Lunula {
using System;
using System.Collections.Concurrent;
public partial class g2143____test_run_tests_lun :
LunulaModule
{
    /// <summary>
    /// Two-argument test procedure: on a match it prints the pass line and returns a trampoline to
    /// newline; otherwise it returns whatever aa's abv produces.
    /// </summary>
    private object g2022_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        // The environment gets two slots, filled from args below; it is built before the count
        // checks, so a bad call allocates it and then throws.
        var env = new Lunula.LexicalEnvironment(penv, 2);
        // Arity is exact: any count other than 2 throws a LunulaException that reports the count
        // received, e.g. three args gives "Expected 2 but got 3".
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // The procedure is read from the top-level binding on every call, so rebinding g778_equal_
        // at top level changes what this test compares with.
        var l2292 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        // Only the value false counts as a mismatch: Equal(result, false) is negated, so any other
        // result, including null, takes the pass branch. The immediately invoked lambdas let each
        // branch run statements inside one expression.
        return (!(Lunula.Equal(Lunula.Bounce(l2292.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        // display is forced with Bounce so the text is written before the newline trampoline is
        // handed back.
        var l2297 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        // newline is not called here; the Trampoline carries it with an empty argument array to
        // whoever bounces this method's result.
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // The mismatch branch gives the environment, which holds both compared values, and this
        // module to a new aa, and returns what abv returns.
        return new aa() { env = env, abu = this }.abv();
        })());
    }
    /// <summary>
    /// Entry point of the or expansion: slot 0 holds the whole form, and the result is a tail call
    /// of or-&gt;if on its cdr, so (or a b) is expanded from (a b).
    /// </summary>
    private object g2014_or_macro_fun(Lunula.LexicalEnvironment penv, object[] args)
    {
        // Three slots for two arguments: the extra slot holds the or->if closure created below.
        var env = new Lunula.LexicalEnvironment(penv, 3);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'or-macro-fun'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'or-macro-fun'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // The closure captures this env, so g2016_anonymous, two levels down, reaches it again as
        // env.Parent.Parent.Bindings[2] to recurse on the remaining expressions.
        env.Bindings[2].Value = new Lunula.Procedure("or->if", env, g2015_or__if);
        // cdr drops the head of the form and is bounced first, so or->if receives a finished list
        // rather than a pending trampoline.
        return new Lunula.Trampoline((Lunula.Procedure)env.Bindings[2].Value,new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}))});
    }
    /// <summary>
    /// Takes the list of expressions still to expand, makes two fresh symbols with gensym and
    /// tail-calls g2016_anonymous with them, closing over this environment.
    /// </summary>
    private object g2015_or__if(Lunula.LexicalEnvironment penv, object[] args)
    {
        // Slot 0 holds the remaining expressions; the inner procedure reads it as
        // env.Parent.Bindings[0].
        var env = new Lunula.LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
        if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        // Each gensym call is bounced on its own, so the two arguments come from two separate
        // calls, first and second in array order.
        return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, g2016_anonymous),new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{}))
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{}))});
    }
    /// <summary>
    /// Builds one level of the expansion. For expressions (a b) and first symbol t, the result is
    /// (g525_let ((t a)) (g804_if t t E)), where E is what or-&gt;if returns for (b). An empty list
    /// gives false, so the innermost if has false as its else part.
    /// </summary>
    private object g2016_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        // Slot 0 receives the first gensym symbol, which names the binding and appears twice in
        // the if form; slot 1 receives the second.
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // The emptiness test applies the top-level g240_null_ to the list held in the parent
        // environment, which is or->if's argument.
        var l2269 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value;
        // The list is expanded only when g240_null_ returns exactly false; any other answer yields
        // false. The cons calls nest innermost first and each tail ends in null, giving proper
        // lists. The recursive or->if call is bounced rather than trampolined, because its result
        // must be placed inside the if form.
        return (Lunula.Equal(Lunula.Bounce(l2269.Call(new object[]{env.Parent.Bindings[0].Value})),(object)false))?(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{g525_let
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{env.Bindings[0].Value
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]{env.Parent.Bindings[0].Value}))
,null}))
}))
,null}))
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{g804_if
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{env.Bindings[0].Value
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{env.Bindings[0].Value
,Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g59_cons).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)env.Parent.Parent.Bindings[2].Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))
,null}))
}))
}))
}))
,null}))
}))
}))):(false);
    }
    /// <summary>
    /// Same comparison shape as g2022_anonymous; only the mismatch helper differs, here ab with
    /// abx.
    /// </summary>
    private object g2009_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        // Slot 0 holds the first argument and slot 1 the second; the helper reads them through
        // env.
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2290 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        // If g778_equal_ returns false for the pair, the second lambda runs and ab's abx result
        // becomes this method's return value; any other result prints the pass line.
        return (!(Lunula.Equal(Lunula.Bounce(l2290.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2295 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // this is passed as abw so the helper can reach the module's members.
        return new ab() { env = env, abw = this }.abx();
        })());
    }
    /// <summary>
    /// Comparison test whose mismatch branch goes to ac and abz; the pass branch matches the other
    /// tests.
    /// </summary>
    private object g2005_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2288 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        // The pass branch returns the newline Trampoline, not null, so a caller bouncing it
        // finishes the line after "    PASSED".
        return (!(Lunula.Equal(Lunula.Bounce(l2288.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2293 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ac receives the same env, so both compared values reach it in their original slot order.
        return new ac() { env = env, aby = this }.abz();
        })());
    }
    /// <summary>
    /// Comparison test with ad and acb handling a mismatch.
    /// </summary>
    private object g2000_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // Each call fetches g778_equal_ anew and casts it to Procedure; a non-procedure value in
        // that binding makes the cast throw.
        var l2286 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2286.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2291 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ad gets env and this as aca and supplies the result for a mismatch.
        return new ad() { env = env, aca = this }.acb();
        })());
    }
    /// <summary>
    /// Comparison test routed to ae and acd when the pair does not match.
    /// </summary>
    private object g1994_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // The pair is passed to g778_equal_ in argument order, first then second, and the result
        // is bounced before it is tested.
        var l2284 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2284.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2289 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // On a mismatch this method's result is whatever ae.acd returns.
        return new ae() { env = env, acc = this }.acd();
        })());
    }
    /// <summary>
    /// Comparison test whose mismatch helper is af with acf.
    /// </summary>
    private object g1988_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2282 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2282.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2287 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // af receives env and this as ace.
        return new af() { env = env, ace = this }.acf();
        })());
    }
    /// <summary>
    /// Comparison test using ag and ach for the mismatch case.
    /// </summary>
    private object g1983_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2280 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2280.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2285 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ag is built with env and acg set to this module.
        return new ag() { env = env, acg = this }.ach();
        })());
    }
    /// <summary>
    /// Zero-argument closure that returns the value of the module field g1966_none unchanged.
    /// </summary>
    private object g1979_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 0);
        // An empty args array is the only accepted input; one argument already throws.
        if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
        if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
        // The field is read when the closure runs, so a later change to g1966_none shows up here.
        return g1966_none;
    }
    /// <summary>
    /// Comparison test sending mismatches to ah and acj.
    /// </summary>
    private object g1977_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2278 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        // With g778_equal_ giving any value other than false, the output is the pass line followed
        // by the trampolined newline.
        return (!(Lunula.Equal(Lunula.Bounce(l2278.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2283 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ah gets this as aci and env for the compared values.
        return new ah() { env = env, aci = this }.acj();
        })());
    }
    /// <summary>
    /// Comparison test with ai and acl as the mismatch path.
    /// </summary>
    private object g1968_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2276 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2276.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2281 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // On a mismatch, ai is constructed and its acl result is returned.
        return new ai() { env = env, ack = this }.acl();
        })());
    }
    /// <summary>
    /// Comparison test that hands mismatches to aj and acn.
    /// </summary>
    private object g1958_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2274 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2274.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2279 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // aj receives env and this as acm.
        return new aj() { env = env, acm = this }.acn();
        })());
    }
    /// <summary>
    /// Comparison test whose mismatch helper is ak with acp.
    /// </summary>
    private object g1954_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2272 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2272.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2277 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ak gets env and aco set to this module.
        return new ak() { env = env, aco = this }.acp();
        })());
    }
    /// <summary>
    /// Comparison test with al and acr for a mismatch.
    /// </summary>
    private object g1949_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2270 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2270.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2275 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // On a mismatch, al.acr supplies the result.
        return new al() { env = env, acq = this }.acr();
        })());
    }
    /// <summary>
    /// Comparison test that routes mismatches to am and act.
    /// </summary>
    private object g1943_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2268 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2268.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2273 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // am receives env and this as acs.
        return new am() { env = env, acs = this }.act();
        })());
    }
    /// <summary>
    /// Comparison test with an and acv handling a mismatch.
    /// </summary>
    private object g1938_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2266 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2266.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2271 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // an is built with env and acu set to this module.
        return new an() { env = env, acu = this }.acv();
        })());
    }
    /// <summary>
    /// Comparison test whose mismatch helper is ao with acx.
    /// </summary>
    private object g1931_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2264 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        return (!(Lunula.Equal(Lunula.Bounce(l2264.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2269 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // ao receives env and this as acw.
        return new ao() { env = env, acw = this }.acx();
        })());
    }
    /// <summary>
    /// Zero-argument closure that updates the top-level binding g1335_n in place and returns the
    /// new value.
    /// </summary>
    private object g1928_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        // A zero-slot environment is made, matching the empty argument list.
        var env = new Lunula.LexicalEnvironment(penv, 0);
        if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
        if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
        // The binding object itself is kept so that the new value can be written back into it
        // after the call.
        var l2295 = Lunula.ToplevelLookupBinding(g1335_n);
        // The current value is read through a second lookup, and the top-level g456__ is applied
        // to the number 1 (passed as a double) and that value.
        var l2296 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g456__).Value).Call(new object[]{1d,Lunula.ToplevelLookupBinding(g1335_n).Value}));
        // The write goes to the shared top-level binding, so every reader of g1335_n sees it; two
        // calls apply g456__ twice in a row.
        l2295.Value = l2296;
        // Returns the newly stored value, not the previous one.
        return l2296;
    }
    /// <summary>
    /// Takes two arguments and continues into ap's acz only while a test on the first argument
    /// passes; otherwise it returns false.
    /// </summary>
    private object g1922_do_n_times(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'do-n-times'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'do-n-times'.  Expected 2 but got " + args.Length.ToString());
        // Slot 0 holds the value that is tested against 1; slot 1 holds the second argument, which
        // ap can read through env.
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2293 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value;
        // The first argument and 1 go to the top-level g470__, and its bounced result goes to
        // g90_not. Only a not-result other than false continues; exactly false makes this method
        // return false. The literal 1 is a double, as in the other arithmetic here.
        return (!(Lunula.Equal(Lunula.Bounce(l2293.Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g470__).Value).Call(new object[]{env.Bindings[0].Value,1d}))})),(object)false)))?((object)(new System.Func<object>(()=>{
        // ap receives this call's env with both arguments and this module as acy; its acz result
        // is returned as the result of this call.
        return new ap() { env = env, acy = this }.acz();
        })())):(false);
    }
    /// <summary>
    /// Comparison test whose mismatch helper is aq with adb.
    /// </summary>
    private object g1917_anonymous(Lunula.LexicalEnvironment penv, object[] args)
    {
        var env = new Lunula.LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        var l2262 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
        // As in the other tests, any result other than false prints the pass line; false falls
        // through to aq.
        return (!(Lunula.Equal(Lunula.Bounce(l2262.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),(object)false)))?(new System.Func<object>(()=>{
        var l2267 = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
        return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value,new object[]{});
        })()):(new System.Func<object>(()=>{
        // aq receives env and this as ada, and its adb result is returned.
        return new aq() { env = env, ada = this }.adb();
        })());
    }
}
}
