using System;

namespace Lunula
{
    public partial class Lunula
    {
        #region AnonymousClassTypes

        private sealed partial class ae
        {
            /// <summary>
            /// Each method here handles one form by delegating to a procedure in the grandparent
            /// frame. Each returns TRAMPOLINE paired with a thunk, so the delegated call runs only
            /// when the caller bounces it. Binding indices and Parent depths are tied to the frame
            /// layout, so reordering bindings or adding a frame changes which procedure is reached.
            /// </summary>
            public LexicalEnvironment env;
            public Lunula mf;
            /// <summary>
            /// The list built from binding 78 and binding 189 is consed onto the symbol in
            /// g523_begin and compiled again through binding 163. The parent's second and third
            /// bindings pass through unchanged.
            /// </summary>
            public object mg() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Cons.MakeCons(mf.g523_begin, Bounce(((Procedure)(env.Parent.Parent.Bindings[189].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })) }))), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            /// <summary>
            /// Same shape as mg without the begin head: binding 187's result on binding 78's value
            /// is compiled directly.
            /// </summary>
            public object mh() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[187].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            /// <summary>
            /// mi, mj, mw and mx forward only the parent's first two bindings; the third is not
            /// passed on.
            /// </summary>
            public object mi() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[186].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })))); }
            public object mj() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[170].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })))); }
            /// <summary>
            /// Binding 168 gets g714_anonymous ahead of the parent's two values, so it receives
            /// three arguments here.
            /// </summary>
            public object mk() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[168].Value))
           .Call(new object[] { 
                     mf.g714_anonymous, 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value) })))); }
            /// <summary>
            /// ml, mm, mo, mq, mt and mu differ only in which binding rewrites the form before it
            /// is compiled again through binding 163.
            /// </summary>
            public object ml() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[179].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object mm() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[180].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object mn() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[172].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object mo() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[181].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            /// <summary>
            /// Both subexpressions are compiled with false as the third argument instead of the
            /// parent's own third binding, and binding 157 joins the two results.
            /// </summary>
            public object mp() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[157].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[78].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     false })), 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[90].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     false })) })))); }
            public object mq() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[182].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            /// <summary>
            /// The rest from binding 63 passes through binding 154 before compiling, with the
            /// parent's second and third bindings kept as they are.
            /// </summary>
            public object mr() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[154].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[63].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object ms() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[178].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object mt() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[184].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
            public object mu() { return (Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => 
           ((Procedure)(env.Parent.Parent.Bindings[163].Value))
           .Call(new object[] { 
                     Bounce(((Procedure)(env.Parent.Parent.Bindings[183].Value))
           .Call(new object[] { 
                     (env.Parent.Bindings[0].Value) })), 
                     (env.Parent.Bindings[1].Value), 
                     (env.Parent.Bindings[2].Value) })))); }
        }

        #endregion
    }
    
}
