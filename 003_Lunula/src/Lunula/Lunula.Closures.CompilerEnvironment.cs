using System;
namespace Lunula
{
public partial class Lunula
{
// comma-parameters
private sealed class dp
{
/// <summary>
/// Every slot is read by position: Bindings[0] of this frame is the argument, and Parent reaches
/// the table the numbered slots come from. Moving this code to another nesting depth changes how
/// many Parent steps each read needs.
/// </summary>
public LexicalEnvironment env;
public object g688 ()
{
// The call is wrapped in a TRAMPOLINE pair instead of being made here, so it runs only after this
// method has returned. The inner call is forced with Bounce because its value is needed now, as an
// argument.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~A", Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value}))})));
}
public object g689 ()
{
// Joins the first element's text, the literal ", " and the text slot 180 builds from the
// remainder. With "a" first and a remainder rendered as "b", the result is "a, b".
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[81].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[79].Value)).Call(new object[]{"~A", Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value}))})), ", ", Bounce((((Procedure)env.Parent.Bindings[180].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[0].Value}))}))})));
}
}
// compile-self-evaluating
private sealed class dq
{
public LexicalEnvironment env;
public Lunula self;
public object g691 ()
{
// Both halves of the value go through slot 178 before slot 176 combines them. The Bounce calls
// finish left to right, so the first half is compiled first.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[176].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[178].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value}))})), Bounce((((Procedure)env.Parent.Bindings[178].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[0].Value}))}))})));
}
public object g692 ()
{
// The error names the compile-self-evaluating symbol and puts the offending value into the "~A"
// slot of the message.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{self.g685_compile_self_evaluating, "Unknown literal type ~A", env.Bindings[0].Value})));
}
public object g693 ()
{
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[177].Value).Call(new object[]{env.Bindings[0].Value})));
}
public object g694 ()
{
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[179].Value).Call(new object[]{env.Bindings[0].Value})));
}
public object g695 ()
{
// "~S" is used here instead of "~A", so the value is written with the other of the two formatting
// escapes.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~S", env.Bindings[0].Value})));
}
public object g696 ()
{
// The trailing d after the value makes the emitted text a C# double literal. A value 3 becomes
// "3d", which matches the 0d and 1d constants used in this code.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"~Ad", env.Bindings[0].Value})));
}
}
// compile-char
private sealed class dr
{
public LexicalEnvironment env;
public object g798 ()
{
// Quotes wrap the value so that it reads as a C# char literal: x becomes "'x'".
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"'~A'", env.Bindings[0].Value})));
}
}
// compile-cons
private sealed class ds
{
public LexicalEnvironment env;
public object g801 ()
{
// This is a plain call, not a TRAMPOLINE pair, so the formatted text comes back directly. Two
// compiled parts "1d" and "2d" give "Cons.MakeCons(1d, 2d)".
return ((Procedure)env.Parent.Bindings[79].Value).Call(new object[]{"Cons.MakeCons(~A, ~A)", env.Bindings[0].Value, env.Bindings[1].Value});
}
}
// self-evaluating?: (or (number? x) (string? x) (boolean? x) (char? x))
private sealed class dt
{
public LexicalEnvironment env;
public Lunula self;
public object g805 ()
{
// Each of dt, du, dv and dw tests x with one predicate slot and passes the result to the next
// anonymous procedure. Each level sits one frame deeper, so dw reads x three Parents up and the
// slots four up.
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g675_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[77].Value)).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class du
{
public LexicalEnvironment env;
public Lunula self;
public object g808 ()
{
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g676_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[76].Value)).Call(new object[]{env.Parent.Bindings[0].Value}))});
}
}
private sealed class dv
{
public LexicalEnvironment env;
public Lunula self;
public object g811 ()
{
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g677_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[155].Value)).Call(new object[]{env.Parent.Parent.Bindings[0].Value}))});
}
}
private sealed class dw
{
public LexicalEnvironment env;
public Lunula self;
public object g814 ()
{
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g678_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Parent.Parent.Bindings[74].Value)).Call(new object[]{env.Parent.Parent.Parent.Bindings[0].Value}))});
}
}
// cond->if
private sealed class dx
{
public LexicalEnvironment env;
public Lunula self;
public object g829 ()
{
// This builds a three-part if: the slot-94 part of the clause as the test, and begin prepended to
// the slot-95 part as the body.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[44].Value).Call(new object[]{self.g662_if, Bounce((((Procedure)env.Parent.Bindings[94].Value)).Call(new object[]{env.Bindings[0].Value})), Cons.MakeCons (self.g148_begin, Bounce((((Procedure)env.Parent.Bindings[95].Value)).Call(new object[]{env.Bindings[0].Value})))})));
}
public object g830 ()
{
// This differs from g829 only by a fourth element. That element is slot 174 applied to what slot
// 67 gives for the clause list, so the remaining clauses become the else branch.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[44].Value).Call(new object[]{self.g662_if, Bounce((((Procedure)env.Parent.Bindings[94].Value)).Call(new object[]{env.Bindings[0].Value})), Cons.MakeCons (self.g148_begin, Bounce((((Procedure)env.Parent.Bindings[95].Value)).Call(new object[]{env.Bindings[0].Value}))), Bounce((((Procedure)env.Parent.Bindings[174].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[0].Value}))}))})));
}
public object g832 ()
{
// When slot 66 does not return false for what follows, this clause is last and becomes a bare
// begin. Any further clause raises the "else is not the last clause" error.
return ((!Equal(Bounce((((Procedure)env.Parent.Bindings[66].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[0].Value}))})),false))?
Cons.MakeCons (self.g148_begin, Bounce((((Procedure)env.Parent.Bindings[95].Value)).Call(new object[]{env.Bindings[0].Value}))):
Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[23].Value).Call(new object[]{self.g661_cond, "else is not the last clause in cond"}))));
}
public object g833 ()
{
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[159].Value).Call(new object[0])));
}
}
// compiler-env-define: (assert (symbol? name)), then add (name . nothing) to the first frame unless it is there
private sealed class dy
{
public LexicalEnvironment env;
public Lunula self;
public object g835 ()
{
// The message is built from the quoted form (symbol? name), not from the value, so a failure shows
// the test expression.
return Bounce((((Procedure)env.Parent.Bindings[23].Value)).Call(new object[]{self.g414_assert, "ASSERT FAILED: ~A", Cons.MakeCons (self.g517_symbol_, Cons.MakeCons (self.g651_name, null))}));
}
public object g838 ()
{
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g656_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[125].Value)).Call(new object[]{env.Bindings[1].Value, Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value}))}))});
}
}
private sealed class dz
{
public LexicalEnvironment env;
public Lunula self;
public object g836 ()
{
// Pairs the name with the nothing marker, wraps the pair as a one-element list through slot 44 and
// joins it onto the frame before slot 92 stores it.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Parent.Bindings[92].Value).Call(new object[]{env.Parent.Bindings[0].Value, Bounce((((Procedure)env.Parent.Parent.Bindings[122].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[26].Value)).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Parent.Bindings[44].Value)).Call(new object[]{Cons.MakeCons (env.Parent.Bindings[1].Value, self.g657_nothing)}))}))})));
}
}
// compiler-env-lookup: (lookup env 0) gives (depth . index)
private sealed class ea
{
public LexicalEnvironment env;
public Lunula self;
public object g841 ()
{
// The form placed in the message is (not (… name 'or)), built as data so that the failing
// expression appears verbatim.
return Bounce((((Procedure)env.Parent.Bindings[23].Value)).Call(new object[]{self.g414_assert, "ASSERT FAILED: ~A", Cons.MakeCons (self.g649_not, Cons.MakeCons (Cons.MakeCons (self.g650_symbol__, Cons.MakeCons (self.g651_name, Cons.MakeCons (Cons.MakeCons (self.g80_quote, Cons.MakeCons (self.g648_or, null)), null))), null))}));
}
public object g845 ()
{
return Bounce((((Procedure)env.Parent.Bindings[23].Value)).Call(new object[]{self.g414_assert, "ASSERT FAILED: ~A", Cons.MakeCons (self.g517_symbol_, Cons.MakeCons (self.g651_name, null))}));
}
public object g847 ()
{
// Lookup begins with the counter at 0d, a double like every number here. A hit in the first frame
// therefore has depth 0.
return ((Procedure)env.Bindings[3].Value).Call(new object[]{env.Bindings[0].Value, 0d});
}
}
private sealed class eb
{
public LexicalEnvironment env;
public Lunula self;
public object g853 ()
{
// Moves to the slot-67 part of the environment and raises the counter through slot 128. Found two
// frames out, the counter reads 0, then 1, then 2.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[3].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Parent.Bindings[128].Value)).Call(new object[]{env.Bindings[1].Value, 1d}))})));
}
public object g854 ()
{
return Bounce((new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g645_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[2].Value)).Call(new object[]{new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g646_anonymous)), Bounce((((Procedure)env.Parent.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value}))}))}));
}
public object g856 ()
{
// This call runs only for its effect, and must complete before the tail call below is handed back.
object g855 = Bounce((((Procedure)env.Parent.Parent.Bindings[173].Value)).Call(new object[]{env.Parent.Parent.Bindings[170].Value, env.Parent.Bindings[1].Value}));
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Parent.Bindings[172].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
}
private sealed class ec
{
public LexicalEnvironment env;
public object g860 ()
{
return ((Procedure)env.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value})), env.Parent.Parent.Bindings[1].Value});
}
}
private sealed class ed
{
public LexicalEnvironment env;
public object g863 ()
{
// Builds the (depth . index) result from the outer frame's counter and the index found here. Depth
// 1 and index 3 give (1 . 3).
return Cons.MakeCons (env.Parent.Bindings[1].Value, env.Bindings[0].Value);
}
public object g864 ()
{
// Same step as g853, written one frame deeper, so every slot read needs one more Parent.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Parent.Bindings[3].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[67].Value)).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[128].Value)).Call(new object[]{env.Parent.Bindings[1].Value, 1d}))})));
}
}
// position / pos
private sealed class ee
{
public LexicalEnvironment env;
public object g865 ()
{
// The search starts at index 0d. The loop in Bindings[2] takes the index first and the list
// second.
return ((Procedure)env.Bindings[2].Value).Call(new object[]{0d, env.Bindings[1].Value});
}
}
private sealed class ef
{
public LexicalEnvironment env;
public object g869 ()
{
// Returns the current index unchanged. This is the value the position search reports.
return env.Bindings[0].Value;
}
public object g870 ()
{
// The index rises by 1d through slot 128 while slot 67 advances the list, so the index stays equal
// to the number of elements passed.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[128].Value)).Call(new object[]{1d, env.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Parent.Parent.Bindings[67].Value)).Call(new object[]{env.Bindings[1].Value}))})));
}
}
// equal?: (if (and (cons? a) (cons? b)) (and (equal? (car a) (car b)) (equal? (cdr a) (cdr b))) (eqv? a b))
private sealed class eg
{
public LexicalEnvironment env;
public Lunula self;
public object g887 ()
{
// The first parts of both arguments are compared through slot 126, and that result decides what
// g626 does next.
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g626_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[126].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Bindings[26].Value)).Call(new object[]{env.Bindings[1].Value}))}))});
}
public object g888 ()
{
// Falls back to slot 167 on the two original values. It is a tail call, so it is wrapped rather
// than made.
return Cons.MakeCons (Symbol.TRAMPOLINE, new Func <object>(() => ((Procedure)env.Parent.Bindings[167].Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[1].Value})));
}
}
private sealed class eh
{
public LexicalEnvironment env;
public Lunula self;
public object g890 ()
{
// Repeats the comparison on the slot-67 parts of both values, reading them one frame further out
// than in eg.
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g627_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[126].Value)).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[67].Value)).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce((((Procedure)env.Parent.Parent.Bindings[67].Value)).Call(new object[]{env.Parent.Bindings[1].Value}))}))});
}
}
private sealed class ei
{
public LexicalEnvironment env;
public Lunula self;
public object g892 ()
{
return (new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(self.g619_anonymous))).Call(new object[]{Bounce((((Procedure)env.Parent.Parent.Bindings[65].Value)).Call(new object[]{env.Parent.Bindings[1].Value}))});
}
}
}
}
