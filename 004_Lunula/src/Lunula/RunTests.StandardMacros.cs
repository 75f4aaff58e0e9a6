/*
 * Builds Lisp source forms as list structure, by calling the top-level cons, car, cdr, caar,
 * cadar, cadr, append and map procedures to assemble expansions headed by the g525_let, g804_if,
 * g190_begin, g522_lambda, g809_let_ and g820_or symbol fields. Most two-argument entry methods
 * take a whole form and a second value. They split the form with cdr and car, then hand the pieces
 * to an inner method by returning a Trampoline that holds the procedure and its arguments rather
 * than calling it. Each inner method gets a fresh LexicalEnvironment chained to its caller's, so a
 * closure can read outer bindings through Parent. Every top-level procedure is looked up by
 * binding at call time, not cached, so rebinding one of them at top level changes what later
 * expansions produce.
 */
using System;

namespace Lunula
{
public partial class g2143____test_run_tests_lun : LunulaModule
{
/// <summary>
/// Expects its enclosing environment's first binding to hold a list, and builds (let ((a0 (car L)))
/// (if a0 a0 (g820_or . rest))), where a0 is its own first argument and L is that outer list.
/// </summary>
private object g823_anonymous(LexicalEnvironment penv,object[] args)
{
    // The new environment's parent is penv, so env.Parent.Bindings[0] below reaches the first
    // binding of the environment this procedure was created in.
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    // Both arity checks throw LunulaException unless exactly two arguments are given; the second
    // argument is stored but never read here.
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // Example: with a0 = t and the outer binding holding (p q r), car gives p and cdr gives (q r),
    // so the result is (let ((t p)) (if t t (or q r))); appending null to the cdr makes the tail
    // part of the or form.
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g525_let,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{env.Bindings[0].Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{env.Parent.Bindings[0].Value})),null}))})),null})),Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g804_if,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{env.Bindings[0].Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{env.Bindings[0].Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g820_or,Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Parent.Bindings[0].Value})),null}))})),null}))}))}))})),null}))}))}));
}
/// <summary>
/// Splits a form such as (w c x y) into its second element c and the rest (x y), then passes both
/// to g818_anonymous.
/// </summary>
private object g817_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // The inner procedure closes over env, so it can still reach this call's bindings.
    Procedure p824 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g818_anonymous));
    // The arguments are built eagerly with Bounce before the Trampoline is returned, so any car or
    // cdr error on a short form is raised here, not in g818.
    return new Trampoline(p824,new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))})),Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
}
/// <summary>
/// Given a test and a body list, builds (if (not test) (begin . body)) with no else branch.
/// </summary>
private object g818_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // Example: test c and body (x y) yield (if (not c) (begin x y)); appending the body to null
    // copies its elements in front of an empty tail.
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g804_if,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g90_not,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{env.Bindings[0].Value,null}))})),Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g190_begin,Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{env.Bindings[1].Value,null}))})),null}))}))}));
}
/// <summary>
/// Same splitting as g817_anonymous, but the pieces go to g815_anonymous.
/// </summary>
private object g814_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    Procedure p819 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g815_anonymous));
    return new Trampoline(p819,new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))})),Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
}
/// <summary>
/// Given a test and a body list, builds (if test (begin . body)) without negating the test, so the
/// body runs only when the test holds.
/// </summary>
private object g815_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // Example: test c and body (x y) yield (if c (begin x y)).
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g804_if,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{env.Bindings[0].Value,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g190_begin,Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{env.Bindings[1].Value,null}))})),null}))}))}));
}
/// <summary>
/// Splits a form into its binding list (second element) and body (remaining elements) and passes
/// them to g811_anonymous.
/// </summary>
private object g810_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    Procedure p812 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g811_anonymous));
    return new Trampoline(p812,new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))})),Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
}
/// <summary>
/// Rewrites a binding list into nested single-binding let forms, one binding per level, by emitting
/// a g809_let_ form for the remaining bindings.
/// </summary>
private object g811_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // A test counts as true whenever its result is anything other than false under Equal, so an
    // empty list returned by null? is compared by value, not by C# truthiness.
    if(!(Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(new object[1]{env.Bindings[0].Value})),false)))
    {
    // With no bindings left, the body becomes (begin . body); this is the case that ends the
    // nesting.
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g190_begin,Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{env.Bindings[1].Value,null}))}));
    }
    else
    {
    // Example: bindings ((a 1) (b 2)) and body (x) give (let ((a 1)) (g809_let_ ((b 2)) x)), using
    // caar for the name a, cadar for the value 1 and cdr for the leftover bindings.
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g525_let,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(new object[1]{env.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g361_cadar).Value).Call(new object[1]{env.Bindings[0].Value})),null}))})),null})),Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g809_let_,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{env.Bindings[1].Value,null}))}))})),null}))}))}));
    }
}
/// <summary>
/// Splits a form into its binding list and body and passes them to g807_anonymous.
/// </summary>
private object g806_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    Procedure p808 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g807_anonymous));
    return new Trampoline(p808,new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))})),Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
}
/// <summary>
/// Rewrites bindings and body into a direct application of a lambda: the names become its
/// parameters and the values become its arguments.
/// </summary>
private object g807_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    // Example: bindings ((a 1) (b 2)) and body (x) give ((lambda (a b) x) 1 2); map with car
    // collects the names (a b), and map with cadr collects the values (1 2), in the same order.
    return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{g522_lambda,Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(new object[2]{ToplevelLookupBinding(g78_car).Value,env.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{env.Bindings[1].Value,null}))}))})),Bounce(((Procedure)ToplevelLookupBinding(g435_append).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g443_map).Value).Call(new object[2]{ToplevelLookupBinding(g309_cadr).Value,env.Bindings[0].Value})),null}))}));
}
/// <summary>
/// Passes only the clauses, the cdr of the form, to g802_anonymous; the second argument is stored
/// but unused.
/// </summary>
private object g801_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    Procedure p800 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g802_anonymous));
    return new Trampoline(p800,new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))});
}
/// <summary>
/// Chooses among four results by looking at the head of a clause list; each branch is wrapped in an
/// immediately invoked delegate that just returns its value.
/// </summary>
private object g802_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,1);
    if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
    if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
    env.Bindings[0].Value = args[0];

    // An empty clause list yields a Trampoline to the top-level void procedure with no arguments,
    // so the caller gets whatever void returns.
    if(!(Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(new object[1]{env.Bindings[0].Value})),false)))
    {
        return ((Func<object>)delegate() {
             // The zero-length argument array is needed because void is called through the same
             // Call path as every other procedure.
             return new Trampoline(((Procedure)ToplevelLookupBinding(g679_void).Value),new object[0]{});
        })();
    }
    else
    {

        // Compares the first clause's head with the g803_else symbol using the top-level eq?
        // procedure; this branch is tried before the single-clause check.
        if(!(Equal(Bounce(((Procedure)ToplevelLookupBinding(g135_eq_).Value).Call(new object[2]{g803_else,Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(new object[1]{env.Bindings[0].Value}))})),false)))
        {
            return ((Func<object>)delegate() {
             // In the else case the new g796 procedure closes over this env, and it receives the
             // car of the cdr of the clauses, that is, the second clause.
             return new Trampoline(new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g796_anonymous)),new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
            })();
        }
        else
        {
            // When exactly one clause remains (its cdr is empty), a different shape is built from
            // that clause.
            if(!(Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))})),false)))
            {
                return ((Func<object>)delegate() {
             // Example: clauses ((a b)) give (cons b ((a b))), which is (b (a b)), since cadar is
             // b and the whole clause list becomes the tail.
             return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g361_cadar).Value).Call(new object[1]{env.Bindings[0].Value})),env.Bindings[0].Value}));
                })();
            }
            else
            {
                return ((Func<object>)delegate() {
             // Example: clauses ((a b) (c d)) give (a (c d)), the first clause's head consed onto
             // the remaining clauses.
             return Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(new object[2]{Bounce(((Procedure)ToplevelLookupBinding(g345_caar).Value).Call(new object[1]{env.Bindings[0].Value})),Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}));
                })();
            }
        }
    }
}
/// <summary>
/// Passes only the second element of the form to g796_anonymous; the second argument is stored but
/// never read.
/// </summary>
private object g795_anonymous(LexicalEnvironment penv,object[] args)
{
    LexicalEnvironment env = new LexicalEnvironment(penv,2);
    if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    env.Bindings[1].Value = args[1];
    
    Procedure p798 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g796_anonymous));
    return new Trampoline(p798,new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call(new object[1]{env.Bindings[0].Value}))}))});
}
/// <summary>
/// Takes one value and forwards it to g797_anonymous together with a newly generated symbol.
/// </summary>
private object g796_anonymous(LexicalEnvironment penv,object[] args)
{
    // This environment holds one binding, so the g797 procedure created below can read the
    // incoming value through its parent environment.
    LexicalEnvironment env = new LexicalEnvironment(penv,1);
    if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
    if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
    env.Bindings[0].Value = args[0];
    
    Procedure p797 = new Procedure("anonymous",env,new Func<LexicalEnvironment,object[],object>(g797_anonymous));
    // The top-level gensym procedure is called with no arguments on each invocation, so every
    // expansion gets its own symbol. That symbol becomes the argument to g797 rather than the
    // value stored in env.
    return new Trampoline(p797,new object[1]{Bounce(((Procedure)ToplevelLookupBinding(g546_gensym).Value).Call(new object[0]{}))});
}
}
}
