/*
 * Holds nested closure classes whose methods each evaluate one fixed expression over a chain of
 * LexicalEnvironment objects, reading values by slot index from env, env.Parent, env.Parent.Parent
 * and so on. Each method casts slot values to Procedure and calls them with object arrays. Nested
 * calls are wrapped in Bounce before their results become arguments, while methods that return a
 * pair headed by Symbol.TRAMPOLINE hand back a Func that makes the call later. Many methods pass
 * template strings with ~A markers, together with the text of sub-parts, to slot 74 of an
 * enclosing environment, and those templates spell out C# source such as Bounce calls, Func
 * lambdas and Bindings accesses. The env field, and the Lunula field where there is one, must be
 * assigned before any method runs, and the chain must have at least as many Parent links as a
 * method walks.
 */
using System;

namespace Lunula
{
    public partial class Lunula
    {
        #region AnonymousClassTypes

        private sealed partial class ae
        {
            /// <summary>
            /// Every method of ae returns a pair of Symbol.TRAMPOLINE and a Func instead of calling
            /// directly, so the call on env.Parent.Parent is made only when that Func is invoked.
            /// mv through my differ only in the slot they call (185, 175, 188, 177) and in passing
            /// the first one, two, two or three bindings of env.Parent. The lambda reads env
            /// through this, so env is read when the Func runs, not when the pair is built.
            /// </summary>
            public object mv() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[185].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })))); }
            public object mw() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[175].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })))); }
            public object mx() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[188].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })))); }
            public object my() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[177].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
        }
        
        /// <summary>
        /// af.ns calls slot 134 with three arguments, in order: the value held in slot 74 itself
        /// (passed as data, not called), slot 78's result on env.Parent's first binding, and env's
        /// own first binding.
        /// </summary>
        private sealed class af
        {
            public LexicalEnvironment env;
            public object ns() { return 
           ((Procedure)(env.Parent.Parent.Bindings[134].Value))
           .Call(new object[] { 
                     (env.Parent.Parent.Bindings[74].Value), 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Bindings[0].Value) }); }
        }
        
        private sealed class ag
        {
            public LexicalEnvironment env;
            public Lunula nt;
            /// <summary>
            /// Builds a new pair. Its head is slot 169 applied to slot 26's result on env's first
            /// binding and to env.Parent's second binding. Its tail is the procedure in
            /// env.Parent's third binding, applied to slot 63's result on that same first binding.
            /// C# evaluates arguments left to right, so the head's calls run before the tail's. The
            /// same 26/63 pairing on one value recurs in ah.ob, an, aw, ba and bb.pr.
            /// </summary>
            public object nu() { return (Cons.MakeCons(Bounce(((Procedure)
           (env.Parent.Parent.Bindings[169].Value)).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value) })), 
           Bounce(((Procedure)(env.Parent.Bindings[2].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })))); }
            /// <summary>
            /// nv defers a call to slot 23, passing the Lunula member g707_compile_include, the
            /// message "inline form expected a symbol but got ~A instead", and env.Parent's first
            /// binding as a third argument.
            /// </summary>
            public object nv() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[23].Value))
           .Call(new object[] { 
                     nt.g707_compile_include, 
                     "inline form expected a symbol but got ~A instead", 
                     (env.Parent.Bindings[0].Value) })))); }
        }
        
        private sealed class ah
        {
            public LexicalEnvironment env;
            public Lunula nx;
            /// <summary>
            /// Unlike af and ag, ah reads its shared slots from env.Parent, one hop closer; ny
            /// simply applies slot 78 to env's first binding.
            /// </summary>
            public object ny() { return 
           ((Procedure)(env.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) }); }
            /// <summary>
            /// Calls slot 23 at once rather than deferring it as ag.nv does, passing
            /// g685_expand_quasiquote and the fixed message "unquote-splicing not inside list".
            /// </summary>
            public object nz() { return 
           ((Procedure)(env.Parent.Bindings[23].Value))
           .Call(new object[] { 
                     nx.g685_expand_quasiquote, 
                     "unquote-splicing not inside list" }); }
            /// <summary>
            /// Passes g694_append to slot 44. Slot 89 is applied to the whole first binding,
            /// whereas the second part goes through slot 63 and then slot 187, so the two parts are
            /// treated differently.
            /// </summary>
            public object oa() { return 
           ((Procedure)(env.Parent.Bindings[44].Value))
           .Call(new object[] { 
                     nx.g694_append, 
                     Bounce(((Procedure)(env.Parent.Bindings[89].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
           Bounce(((Procedure)(env.Parent.Bindings[187].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })) }); }
            /// <summary>
            /// Same shape as oa but with g695_cons. Both parts come from splitting env's first
            /// binding with slots 26 and 63, and each part then runs through slot 187.
            /// </summary>
            public object ob() { return 
           ((Procedure)(env.Parent.Bindings[44].Value))
           .Call(new object[] { 
                     nx.g695_cons, 
           Bounce(((Procedure)(env.Parent.Bindings[187].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })), 
           Bounce(((Procedure)(env.Parent.Bindings[187].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })) }); }
            /// <summary>
            /// The simplest case: g81_quote plus env's first binding, passed to slot 44 unchanged.
            /// </summary>
            public object oc() { return 
           ((Procedure)(env.Parent.Bindings[44].Value))
           .Call(new object[] { 
                     nx.g81_quote, 
                     (env.Bindings[0].Value) }); }
        }
        
        private sealed class ai
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Fills the template "~A(~A)" with env's first binding and with slot 176's text for
            /// env's second binding and env.Parent's second binding. If the markers are filled in
            /// order with f and x, y, the result reads f(x, y).
            /// </summary>
            public object od() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A(~A)", 
                     (env.Bindings[0].Value), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[176].Value))
           .Call(new object[] { 
                     (env.Bindings[1].Value), 
                     (env.Parent.Bindings[1].Value) })) }); }
        }
        
        private sealed class aj
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Composes two slots of env.Parent: slot 78 on env's first binding, then slot 159 on
            /// that result. Only the inner call goes through Bounce.
            /// </summary>
            public object oe() { return 
           ((Procedure)(env.Parent.Bindings[159].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class ak
        {
            public LexicalEnvironment env;
            public Lunula of;
            /// <summary>
            /// Calls the procedure in env's own second binding, not one taken from a parent, with
            /// slot 63's result on the first binding.
            /// </summary>
            public object og() { return 
           ((Procedure)(env.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class al
        {
            public LexicalEnvironment env;
            public Lunula oh;
            /// <summary>
            /// Same body as ak.og; the two classes differ only in their names and field names.
            /// </summary>
            public object oi() { return 
           ((Procedure)(env.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class am
        {
            public LexicalEnvironment env;
            public Lunula oj;
            /// <summary>
            /// Like ak.og, but the local procedure receives two arguments: slot 78's and slot 77's
            /// results on the same first binding, evaluated in that order.
            /// </summary>
            public object ok() { return 
           ((Procedure)(env.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
           Bounce(((Procedure)(env.Parent.Bindings[77].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class an
        {
            public LexicalEnvironment env;
            public Lunula ol;
            /// <summary>
            /// Defers slot 23 with g661_let___let and the message "bad let* form". Nothing is
            /// called until the returned Func runs.
            /// </summary>
            public object om() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[23].Value))
           .Call(new object[] { 
                     ol.g661_let___let, 
                     "bad let* form" })))); }
            /// <summary>
            /// Defers slot 179 on a list shaped (g662_let (X) . body), where X is slot 26's result
            /// on env's first binding and body is env's second binding used as the tail unchanged.
            /// With X = b and a two-form body, the list has four elements: g662_let, (b), and the
            /// two forms.
            /// </summary>
            public object oo() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[179].Value))
           .Call(new object[] { 
           Cons.MakeCons(ol.g662_let, 
           Cons.MakeCons(Cons.MakeCons(Bounce(((Procedure)
           (env.Parent.Parent.Bindings[26].Value)).Call(new object[] { 
                     (env.Bindings[0].Value) })), null), 
                     (env.Bindings[1].Value)))})))); }
            /// <summary>
            /// Same as oo, except that the tail is a one-element list. That element is env.Parent's
            /// second binding applied to slot 63's result and to the body, so the tail comes from a
            /// further call instead of being spliced in.
            /// </summary>
            public object op() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[179].Value))
           .Call(new object[] { 
           Cons.MakeCons(ol.g662_let, 
           Cons.MakeCons(Cons.MakeCons(Bounce(((Procedure)
           (env.Parent.Parent.Bindings[26].Value)).Call(new object[] { 
                     (env.Bindings[0].Value) })), null), 
           Cons.MakeCons(Bounce(((Procedure)(env.Parent.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value) })), null)))})))); }
        }
        
        private sealed class ao
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Wraps slot 162's text in "(new Func&lt;object&gt;(() =&gt; { ~A }))()". In C# this
            /// declares a lambda with a statement block and invokes it at once, which lets block
            /// text stand where an expression is required. Slot 162 gets slot 63's result plus
            /// env's second and third bindings.
            /// </summary>
            public object ou() { return 
           ((Procedure)(env.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "(new Func<object>(() => { ~A }))()\n", 
                     Bounce(((Procedure)(env.Parent.Bindings[162].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     (env.Bindings[2].Value) })) }); }
        }
        
        private sealed class ap
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Picks a template by testing env.Parent's third binding with Equal against false. Any
            /// other value yields text that builds a Symbol.TRAMPOLINE pair around the call, while
            /// false yields a Bounce call. Since + binds tighter than ?:, each branch's pieces join
            /// first. Operator text comes from slot 163 with false as its last argument and
            /// argument text from slot 176, so the flag is not forwarded.
            /// </summary>
            public object ov() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     !Equal(env.Parent.Bindings[2]
                      .Value, false) ? "" +
                       "Cons.MakeCons(Symbol.TRAMPOLINE, " +
                       "new Func<object>(() => ((Procedure)~A).Call(new " +
                       "object[] " +
                       "{~A})))\n" : "" + "Bounce(((Procedure)~A).Call(new " +
                       "object[] " + "{~A}))\n", 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     false })), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[176].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })) }); }
        }
        
        private sealed class aq
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Defers slot 163 on slot 26's result, passing env's second binding and false. This
            /// gives the text of one element with no separator.
            /// </summary>
            public object ow() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     false })))); }
            /// <summary>
            /// Defers the template "~A, ~A". The first marker gets the text ow would give, and the
            /// second gets slot 176 on slot 63's result and the second binding. For elements a, b,
            /// c the text would read "a, b, c" if slot 176 treats the remainder the same way.
            /// </summary>
            public object ox() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A, ~A", 
           Bounce(((Procedure)(env.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     false })), 
           Bounce(((Procedure)(env.Parent.Bindings[176].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value) })) })))); }
        }
        
        private sealed class ar
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Fills "~a = ~a\n", whose markers are lower-case unlike the rest of the file. The
            /// left side is slot 169 on env's first binding; the right side is slot 163 on env's
            /// second binding with false. env.Parent's second binding is passed to both sides.
            /// </summary>
            public object pa() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~a = ~a\n", 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[169].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     (env.Bindings[1].Value), 
                     (env.Parent.Bindings[1].Value), 
                     false })) }); }
        }
        
        private sealed class at
        {
            public LexicalEnvironment env;
            public Lunula pb;
            /// <summary>
            /// Calls env.Parent's third binding with env's first binding and with slot 90's result
            /// on env.Parent's first binding.
            /// </summary>
            public object pc() { return 
           ((Procedure)(env.Parent.Bindings[2].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[90].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })) }); }
            /// <summary>
            /// Calls the same procedure with slot 88's result and with the list (g644_lambda A .
            /// B). A and B are slot 92's and slot 77's results, all computed from env.Parent's
            /// first binding.
            /// </summary>
            public object pd() { return 
           ((Procedure)(env.Parent.Bindings[2].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[88].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     Cons.MakeCons(pb.g644_lambda, 
                     Cons.MakeCons(Bounce(((Procedure)
           (env.Parent.Parent.Bindings[92].Value)).Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[77].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })))) }); }
        }
        
        private sealed class au
        {
            public LexicalEnvironment env;
            public Lunula pe;
            /// <summary>
            /// Fills "~A = ~A". The right side depends on a fresh Procedure built from
            /// g642_anonymous over env, called with slot 61's result on env's second binding. When
            /// that returns false, slot 163 renders the second binding with false; otherwise slot
            /// 168 gets both bindings and env.Parent's second binding. Each pf call allocates a new
            /// Procedure.
            /// </summary>
            public object pf() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A = ~A", 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[169].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })), 
                     Equal(Bounce(new Procedure("anonymous", env, pe.g642_anonymous).Call(
           new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[61].Value))
           .Call(new object[] { 
                     (env.Bindings[1].Value) })) })), false) ? 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     (env.Bindings[1].Value), 
                     (env.Parent.Bindings[1].Value), 
                     false })) : 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[168].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
                     (env.Bindings[1].Value), 
                     (env.Parent.Bindings[1].Value) })) }); }
        }
        
        private sealed class av
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Passes env's first binding to slot 55, two levels up, and returns that call's result
            /// directly.
            /// </summary>
            public object pg() { return 
           ((Procedure)(env.Parent.Parent.Bindings[55].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) }); }
        }
        
        private sealed class aw
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Produces text in the form "env~A.Bindings[~A]", the same shape as every environment
            /// access in this file. The first marker gets env.Parent's third binding applied to
            /// slot 26's result, and the second gets slot 63's result. So ".Parent" and 0 would
            /// give "env.Parent.Bindings[0]".
            /// </summary>
            public object ph() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "env~A.Bindings[~A]", 
           Bounce(((Procedure)(env.Parent.Bindings[2].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class ax
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Defers building ".Parent~A". Its marker gets env.Parent's third binding applied to
            /// slot 124's result on env's first binding and 1.0. The literal 1.0 is a C# double,
            /// not an int.
            /// </summary>
            public object pi() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     ".Parent~A", 
           Bounce(((Procedure)(env.Parent.Bindings[2].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[124].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 1.0 })) })) })))); }
        }
        
        private sealed class ay
        {
            public LexicalEnvironment env;
            public object pk() { return 
           ((Procedure)(env.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A.Value /*~A*/ ", 
           Bounce(((Procedure)(env.Parent.Bindings[173].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value), 
                     (env.Bindings[1].Value) })), 
                     (env.Bindings[0].Value) }); }
        }
        
        private sealed class az
        {
            public LexicalEnvironment env;
            public Lunula pl;
            /// <summary>
            /// Runs a chain of calls from the inside out. Slot 146 is called with an empty argument
            /// array, and "~A_~A" joins its result and env's first binding with an underscore. The
            /// joined text then passes through slot 54, the procedure in env's second binding, and
            /// slot 20, and slot 18's result is returned without Bounce.
            /// </summary>
            public object pm() { return 
           ((Procedure)(env.Parent.Bindings[18].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[20].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[54].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A_~A", 
           Bounce(((Procedure)(env.Parent.Bindings[146].Value))
           .Call(new object[0])), 
                     (env.Bindings[0].Value) })) })) })) })) }); }
        }
        
        private sealed class ba
        {
            public LexicalEnvironment env;
            public Lunula pn;
            /// <summary>
            /// Rebuilds a pair. Slot 26's result on env's first binding stays as the head, and the
            /// tail is env.Parent's second binding applied to slot 63's result.
            /// </summary>
            public object po() { return 
           Cons.MakeCons(Bounce(((Procedure)(env.Parent.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
           Bounce(((Procedure)(env.Parent.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }))); }
            /// <summary>
            /// Same tail as po, but the head is the C# char '_' (a char, not a string), so pp puts
            /// that char where po would keep slot 26's result.
            /// </summary>
            public object pp() { return 
           Cons.MakeCons('_', Bounce(((Procedure)(env.Parent.Bindings[1].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }))); }
        }
        
        private sealed class bb
        {
            public LexicalEnvironment env;
            /// <summary>
            /// First stores in env's own first binding a pair of env.Parent's first binding and
            /// slot 171's result on it. It then pushes that pair onto slot 165, two levels up, and
            /// returns the new list. The second statement reads what the first wrote, and nothing
            /// checks for an existing entry, so repeated calls push repeated pairs.
            /// </summary>
            public object pq() { env.Bindings[0].Value = 
           (Cons.MakeCons(env.Parent.Bindings[0].Value, 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[171].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) }))));
           return (env.Parent.Parent.Bindings[165].Value = 
           (Cons.MakeCons(env.Bindings[0].Value, 
                     env.Parent.Parent.Bindings[165].Value))); }
            public object pr() { return 
           ((Procedure)(env.Parent.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "~A/*~A*/", 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[26].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class bc
        {
            public LexicalEnvironment env;
            /// <summary>
            /// Renders a C# conditional expression. The test comes from slot 78 and always gets
            /// false as its last argument, while slots 90 and 102 give the branches and receive
            /// env's third binding. The (object) casts give both branches one type. When slot 62 on
            /// slot 94's result is not false, the literal text "false" fills the third marker
            /// instead.
            /// </summary>
            public object ps() { return 
           ((Procedure)(env.Parent.Bindings[74].Value))
           .Call(new object[] { 
                     "(!Equal(~A, false) ? ((object)~A) : ((object)~A))\n", 
           Bounce(((Procedure)(env.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     false })), 
           Bounce(((Procedure)(env.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[90].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     (env.Bindings[2].Value) })), 
           Equal(Bounce(((Procedure)(env.Parent.Bindings[62].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[94].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) })), false) ? 
           Bounce(((Procedure)(env.Parent.Bindings[163].Value))
           .Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Bindings[102].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })), 
                     (env.Bindings[1].Value), 
                     (env.Bindings[2].Value) })) : "false" }); }
        }
        
        private sealed class bd
        {
            public LexicalEnvironment env;
            public Lunula pt;
            /// <summary>
            /// bd through bh share one shape. Each builds a fresh Procedure named "anonymous" over
            /// its env from a Lunula member, g596 through g600, and calls it at once with one
            /// argument taken from further out. Here that argument is slot 77's result on
            /// env.Parent's second binding.
            /// </summary>
            public object pu() { return new Procedure("anonymous", env, 
           pt.g596_anonymous).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[77].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[1].Value) })) }); }
        }
        
        private sealed class be
        {
            public LexicalEnvironment env;
            public Lunula pv;
            /// <summary>
            /// Here the argument is slot 4's result on env's own first binding.
            /// </summary>
            public object pw() { return new Procedure("anonymous", env, 
           pv.g597_anonymous).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Bindings[4].Value))
           .Call(new object[] { 
                     (env.Bindings[0].Value) })) }); }
        }
        
        private sealed class bf
        {
            public LexicalEnvironment env;
            public Lunula px;
            /// <summary>
            /// Reaches three levels up for slot 5 and passes it env.Parent's first binding.
            /// </summary>
            public object py() { return new Procedure("anonymous", env, 
           px.g598_anonymous).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Parent.Bindings[5].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })) }); }
        }
        
        private sealed class bg
        {
            public LexicalEnvironment env;
            public Lunula pz;
            /// <summary>
            /// Takes five Parent links to reach slot 151 and four to reach its argument. If any
            /// link on either path is null, the access throws NullReferenceException, so the chain
            /// must be at least this deep at run time.
            /// </summary>
            public object qa() { return new Procedure("anonymous", env, 
           pz.g599_anonymous).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Parent.Parent.Parent.Bindings[
                     151].Value)).Call(new object[] { 
                     (env.Parent.Parent.Parent.Parent.Bindings[2].Value) })) }); }
        }
        
        private sealed class bh
        {
            public LexicalEnvironment env;
            public Lunula qb;
            /// <summary>
            /// The deepest access in the file: six Parent links to reach slot 171 and five to reach
            /// its argument, whose result is passed to a Procedure built from g600_anonymous.
            /// </summary>
            public object qc() { return new Procedure("anonymous", env, 
           qb.g600_anonymous).Call(new object[] { 
           Bounce(((Procedure)(env.Parent.Parent.Parent.Parent.Parent.Parent.
                     Bindings[171].Value)).Call(new object[] { 
                     (env.Parent.Parent.Parent.Parent.Parent
                      .Bindings[0].Value) })) }); }
        }
        
        #endregion
    }
    
}
