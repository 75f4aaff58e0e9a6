/*
 * Holds Lunula procedures that rewrite forms and pick how a form is handled, each written as a C#
 * method taking a parent environment and an argument array. Every method builds a frame of fixed
 * slots over the parent, checks the argument count exactly, and stores the arguments in slot
 * order. Other procedures are reached by fixed slot numbers in the parent or grandparent frame, so
 * those indexes depend on how the enclosing frames are laid out. A value counts as false only when
 * it equals false. Deferred work comes back as a Symbol.TRAMPOLINE pair, and results from calls
 * are passed through Bounce before use.
 */
namespace Lunula {

public partial class Lunula {
private
object g879_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
// The closure object owns the new frame, and its methods read the arguments from that frame once
// the deferred body runs.
Lunula.az closure;
closure = new Lunula.az();
// The frame has one slot per parameter, and slot i holds args[i].
closure.env = new Lunula.LexicalEnvironment(penv, 2);
// The arity is exact: passing three arguments, or one, throws LunulaException with the expected
// and actual counts.
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = args[1];
// The body is not run here: the pair of Symbol.TRAMPOLINE and a delegate to the closure method is
// returned, so the caller decides when it runs.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.ut));
}

private
object g874_compile_symbol_definitions(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.ba closure;
closure = new Lunula.ba();
// The single slot is not a parameter. It holds the compile-symbols procedure, which is created
// with this frame as its environment.
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'compile-symbol-definitions'.  Expected 0 but got " + args.Length.ToString());
if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'compile-symbol-definitions'.  Expected 0 but got " + args.Length.ToString());
// Slot 0 must be filled before the trampoline to uu is returned, because the deferred body can
// only reach compile-symbols through this frame.
closure.env.Bindings[0].Value = new Lunula.Procedure("compile-symbols", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g875_compile_symbols));
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.uu));
}

private
object g875_compile_symbols(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bb closure;
closure = new Lunula.bb();
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'compile-symbols'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'compile-symbols'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// Parent.Parent skips the frame created for compile-symbol-definitions and reaches the frame whose
// slot 66 holds the test. Adding a binding to either frame would shift this index.
Lunula.Procedure emptyTest = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[66].Value;{
 object[] callArgs = new object[1];
callArgs[0] = closure.env.Bindings[0].Value;
// Any non-false test result yields the empty string right away. Otherwise uv is invoked at once on
// the C# stack, not returned as a trampoline, so its value is returned directly.
return !Equal(Bounce(emptyTest.Call(callArgs)), false) ? new System.Func<object>(() => {
return "";
} ).Invoke() : new System.Func<object>(closure.uv).Invoke();
}
}

private
object g864_compile_form(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bc closure;
closure = new Lunula.bc();
closure.ux = this;
// Three parameters fill three slots, and no helper procedure is stored in this frame.
closure.env = new Lunula.LexicalEnvironment(penv, 3);
if (args.Length > 3) throw new Lunula.LunulaException("Too many arguments given to function 'compile-form'.  Expected 3 but got " + args.Length.ToString());
if (args.Length < 3) throw new Lunula.LunulaException("Too few arguments given to function 'compile-form'.  Expected 3 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = args[1];
closure.env.Bindings[2].Value = args[2];{
 // Slot 175 of the parent frame is tried on the first argument first. A non-false answer selects
 // uy and skips the second test entirely.
 Lunula.Procedure firstTest = (Lunula.Procedure)closure.env.Parent.Bindings[175].Value; object[] callArgs = new object[1];
callArgs[0] = closure.env.Bindings[0].Value;
 object result;
 if (Equal(Bounce(firstTest.Call(callArgs)), false)) {{
 // Only reached when slot 175 returned false. Slot 75 then decides between uz (non-false) and va
 // (false), so two false answers lead to va.
 Lunula.Procedure secondTest = (Lunula.Procedure)closure.env.Parent.Bindings[75].Value; callArgs = new object[1];
callArgs[0] = closure.env.Bindings[0].Value;
// The chosen closure method runs immediately, so result is that method's own return value, not a
// trampoline pair.
result = !Equal(Bounce(secondTest.Call(callArgs)), false) ? new System.Func<object>(closure.uz).Invoke() : new System.Func<object>(closure.va).Invoke();
}
}
 else result = new System.Func<object>(closure.uy).Invoke();
return result;
}
}

private
object g865_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bd closure;
closure = new Lunula.bd();
// The closure keeps this instance, and the frame below has one slot for the form being classified.
closure.ve = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];{
 // Each special symbol is checked in turn by calling slot 40 of the grandparent with (symbol,
 // form), and the first non-false answer wins. The order is g866_compile_only→vf, g867_include→vg,
 // g84_quasiquote→vh, g868_native_call→vi, g711_define→vj, g809_lambda→vk, g662_if→vl,
 // g860_cons→vm, g148_begin→vn, g80_quote→vo, g870_set_→vp, g830_let→vq, g871_let_→vr,
 // g632_unless→vs, g872_when→vt, g661_cond→vu, g479_and→vv and g648_or→vw.
 Lunula.Procedure isCompileOnly = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; object[] callArgs = new object[2];
// The symbol goes first and the form second. Every check in this chain keeps that order.
callArgs[0] = g866_compile_only;
callArgs[1] = closure.env.Bindings[0].Value; object result;
// A false answer goes one level deeper into the chain. A non-false answer falls to the matching
// else below, which is why the else branches appear in reverse order.
if (Equal(Bounce(isCompileOnly.Call(callArgs)), false)) {{
 Lunula.Procedure isInclude = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g867_include;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isInclude.Call(callArgs)), false)) {{
 Lunula.Procedure isQuasiquote = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g84_quasiquote;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isQuasiquote.Call(callArgs)), false)) {{
 Lunula.Procedure isNativeCall = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g868_native_call;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isNativeCall.Call(callArgs)), false)) {{
 Lunula.Procedure isDefine = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g711_define;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isDefine.Call(callArgs)), false)) {{
 Lunula.Procedure isLambda = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g809_lambda;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isLambda.Call(callArgs)), false)) {{
 Lunula.Procedure isIf = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g662_if;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isIf.Call(callArgs)), false)) {{
 Lunula.Procedure isCons = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g860_cons;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isCons.Call(callArgs)), false)) {{
 Lunula.Procedure isBegin = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g148_begin;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isBegin.Call(callArgs)), false)) {{
 Lunula.Procedure isQuote = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g80_quote;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isQuote.Call(callArgs)), false)) {{
 Lunula.Procedure isSet = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g870_set_;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isSet.Call(callArgs)), false)) {{
 Lunula.Procedure isLet = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g830_let;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isLet.Call(callArgs)), false)) {{
 Lunula.Procedure isLetStar = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g871_let_;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isLetStar.Call(callArgs)), false)) {{
 Lunula.Procedure isUnless = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g632_unless;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isUnless.Call(callArgs)), false)) {{
 Lunula.Procedure isWhen = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g872_when;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isWhen.Call(callArgs)), false)) {{
 Lunula.Procedure isCond = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g661_cond;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isCond.Call(callArgs)), false)) {{
 Lunula.Procedure isAnd = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g479_and;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isAnd.Call(callArgs)), false)) {{
 Lunula.Procedure isOr = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g648_or;
callArgs[1] = closure.env.Bindings[0].Value;
if (Equal(Bounce(isOr.Call(callArgs)), false)) {{
 Lunula.Procedure isAssert = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[40].Value; callArgs = new object[2];
callArgs[0] = g414_assert;
callArgs[1] = closure.env.Bindings[0].Value;
// The last check is g414_assert, which selects vx. A form that matches none of the 19 symbols
// falls through to vy.
result = !Equal(Bounce(isAssert.Call(callArgs)), false) ? new System.Func<object>(closure.vx).Invoke() : new System.Func<object>(closure.vy).Invoke();
}
}
 else result = new System.Func<object>(closure.vw).Invoke();
}
}
 else result = new System.Func<object>(closure.vv).Invoke();
}
}
 else result = new System.Func<object>(closure.vu).Invoke();
}
}
 else result = new System.Func<object>(closure.vt).Invoke();
}
}
 else result = new System.Func<object>(closure.vs).Invoke();
}
}
 else result = new System.Func<object>(closure.vr).Invoke();
}
}
 else result = new System.Func<object>(closure.vq).Invoke();
}
}
 else result = new System.Func<object>(closure.vp).Invoke();
}
}
 else result = new System.Func<object>(closure.vo).Invoke();
}
}
 else result = new System.Func<object>(closure.vn).Invoke();
}
}
 else result = new System.Func<object>(closure.vm).Invoke();
}
}
 else result = new System.Func<object>(closure.vl).Invoke();
}
}
 else result = new System.Func<object>(closure.vk).Invoke();
}
}
 else result = new System.Func<object>(closure.vj).Invoke();
}
}
 else result = new System.Func<object>(closure.vi).Invoke();
}
}
 else result = new System.Func<object>(closure.vh).Invoke();
}
}
 else result = new System.Func<object>(closure.vg).Invoke();
}
}
 else result = new System.Func<object>(closure.vf).Invoke();
// Exactly one closure method has run by this point, and its value is returned as is.
return result;
}
}

private
object g862_native_call_fun(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
// No closure object is needed, because nothing is deferred: the frame only holds the two
// arguments.
frame = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'native-call-fun'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'native-call-fun'.  Expected 2 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
frame.Bindings[1].Value = args[1];
// NativeCall's value is returned directly, with no trampoline and no Bounce.
return NativeCall(frame.Bindings[0].Value, frame.Bindings[1].Value);
}

private
object g847_expand_quasiquote(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.be closure;
closure = new Lunula.be();
// The closure keeps this instance so that its deferred methods can work on the same object.
closure.wt = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'expand-quasiquote'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'expand-quasiquote'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];{
 // Slot 65 of the parent frame is tested on the argument first. A false result sends the expansion
 // to wy without looking at the argument's head.
 Lunula.Procedure pairTest = (Lunula.Procedure)closure.env.Parent.Bindings[65].Value; object[] callArgs = new object[1];
callArgs[0] = closure.env.Bindings[0].Value; Lunula.Cons result;
if (Equal(Bounce(pairTest.Call(callArgs)), false)) result = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.wy)); else { Lunula.Procedure unquoteTest = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value; callArgs = new object[2];
// unquoteArgs is the same array as callArgs, so this store fills callArgs[0] with the head before
// callArgs[1] receives the symbol.
object[] unquoteArgs = callArgs;
// The head comes from slot 26. Here the order is (head, symbol), the reverse of the (symbol, form)
// order used by the dispatch in g865_anonymous.
int unquoteIndex = 0; Lunula.Procedure first = (Lunula.Procedure)closure.env.Parent.Bindings[26].Value; object[] innerArgs = new object[1];
innerArgs[0] = closure.env.Bindings[0].Value;
unquoteArgs[unquoteIndex] = Bounce(first.Call(innerArgs));
callArgs[1] = g848_unquote;
// A non-false match with g848_unquote selects wu. Otherwise the same head is fetched again and
// compared with g849_unquote_splicing, which selects wv on a match.
if (Equal(Bounce(unquoteTest.Call(callArgs)), false)) { Lunula.Procedure spliceTest = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value; callArgs = new object[2];
object[] spliceArgs = callArgs;
int spliceIndex = 0; Lunula.Procedure spliceFirst = (Lunula.Procedure)closure.env.Parent.Bindings[26].Value; innerArgs = new object[1];
innerArgs[0] = closure.env.Bindings[0].Value;
spliceArgs[spliceIndex] = Bounce(spliceFirst.Call(innerArgs));
callArgs[1] = g849_unquote_splicing;
// For any other head, g857_anonymous is wrapped as a procedure over this frame and given slot 65
// applied to the head. A non-false outcome selects ww, and false selects wx.
if (Equal(Bounce(spliceTest.Call(callArgs)), false)) { Lunula.Procedure check = new Lunula.Procedure("anonymous", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g857_anonymous));
callArgs = new object[1];
object[] checkArgs = callArgs;
int checkIndex = 0; Lunula.Procedure headPairTest = (Lunula.Procedure)closure.env.Parent.Bindings[65].Value; innerArgs = new object[1];
// Slot 26 is called a third time on the same argument rather than reusing an earlier result, so it
// must give the same head each time.
innerArgs[0] = Bounce(((Lunula.Procedure)closure.env.Parent.Bindings[26].Value).Call(new object[]{closure.env.Bindings[0].Value}));
checkArgs[checkIndex] = Bounce(headPairTest.Call(innerArgs));
// Example: if slot 65 returns false for the head, g857_anonymous returns that false, and wx is
// chosen.
result = !Equal(Bounce(check.Call(callArgs)), false) ? Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.ww)) : Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.wx));
}
 else result = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.wv));
}
 else result = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.wu));
}
// Every branch stores a TRAMPOLINE pair in result, so this call itself does none of the expansion
// work.
return result;
}
}

private
object g857_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bf closure;
closure = new Lunula.bf();
closure.wz = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// A false argument is returned unchanged, which makes the whole check false. Any other value
// defers to xa, with the value still in slot 0, so xa runs only after a non-false test.
return !Equal(closure.env.Bindings[0].Value, false) ? Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xa)) : closure.env.Bindings[0].Value; }

private
object g858_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
frame = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
// Turns any non-false value into true and leaves false as false. For example, a symbol argument
// yields true.
return !Equal(frame.Bindings[0].Value, false) ? (object)true : frame.Bindings[0].Value; }

private
object g844_compile_native_call(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bg closure;
closure = new Lunula.bg();
closure.xb = this;
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'compile-native-call'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'compile-native-call'.  Expected 2 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = args[1];
// Both arguments are only stored here. The work happens in xc once the returned pair is bounced.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xc));
}

private
object g845_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bh closure;
closure = new Lunula.bh();
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = args[1];
// The two stored arguments are read by xd when the trampoline runs.
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xd));
}

private
object g840_and__if(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bi closure;
closure = new Lunula.bi();
closure.xe = this;
// The frame has two slots even though one argument is taken. Slot 1 holds the recursive and->if
// helper, which g842_anonymous reaches as Parent.Parent.Bindings[1].
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'and->if'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'and->if'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// The helper is built over this frame, so every recursion level shares this frame as its
// grandparent.
closure.env.Bindings[1].Value = new Lunula.Procedure("and->if", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g841_and__if));
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xf));
}

private
object g841_and__if(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bj closure;
closure = new Lunula.bj();
closure.xg = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'and->if'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'and->if'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
// Slot 0 holds the list still to be rewritten. g842_anonymous reads it as Parent.Bindings[0].
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xh));
}

private
object g842_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
frame = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
frame.Bindings[1].Value = args[1];{
 // When the list is not empty by the slot 66 test, this builds (let ((t X)) (if t R t)), where t
 // is the first argument, X is slot 26 applied to the list, and R is the helper applied to slot 67
 // of the list. Slots 26, 66 and 67 sit three frames up.
 Lunula.Procedure emptyTest = (Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[66].Value; object[] callArgs = new object[1];
callArgs[0] = frame.Parent.Bindings[0].Value; object result;
if (Equal(Bounce(emptyTest.Call(callArgs)), false)) { Lunula.Symbol letSymbol = g830_let;
object tempName = frame.Bindings[0].Value; Lunula.Procedure first = (Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[26].Value; callArgs = new object[1];
callArgs[0] = frame.Parent.Bindings[0].Value; Lunula.Cons letBindings = Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(tempName, Lunula.Cons.MakeCons(Bounce(first.Call(callArgs)), null)), null); Lunula.Symbol ifSymbol = g662_if;
// The recursive rewrite runs now and is bounced, so the whole nested form exists before this
// returns. Each remaining element adds one let that wraps one if.
object condition = frame.Bindings[0].Value; Lunula.Procedure recurse = (Lunula.Procedure)frame.Parent.Parent.Bindings[1].Value; callArgs = new object[1];
callArgs[0] = Bounce(((Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{frame.Parent.Bindings[0].Value}));
// Example: for a list (a b) with temp t, the result is (let ((t a)) (if t <rewrite of (b)> t)).
// The innermost rewrite of an empty list is true.
result = Lunula.Cons.MakeCons(letSymbol, Lunula.Cons.MakeCons(letBindings, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(ifSymbol, Lunula.Cons.MakeCons(condition, Lunula.Cons.MakeCons(Bounce(recurse.Call(callArgs)), Lunula.Cons.MakeCons(frame.Bindings[0].Value, null)))), null)));
}
else result = true;
// The frame's second argument is never read here.
return result;
}
}

private
object g836_or__if(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bk closure;
closure = new Lunula.bk();
closure.xi = this;
// Slot 1 holds the recursive or->if helper, in the same layout as and->if, so g838_anonymous finds
// it at Parent.Parent.Bindings[1].
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = new Lunula.Procedure("or->if", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g837_or__if));
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xj));
}

private
object g837_or__if(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bl closure;
closure = new Lunula.bl();
closure.xk = this;
closure.env = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'or->if'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xl));
}

private
object g838_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
frame = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
frame.Bindings[1].Value = args[1];{
 // This mirrors the and rewrite with the branches swapped: a non-empty list gives (let ((t X)) (if
 // t t R)), and an empty list gives false.
 Lunula.Procedure emptyTest = (Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[66].Value; object[] callArgs = new object[1];
callArgs[0] = frame.Parent.Bindings[0].Value; object result;
if (Equal(Bounce(emptyTest.Call(callArgs)), false)) { Lunula.Symbol letSymbol = g830_let;
object tempName = frame.Bindings[0].Value; Lunula.Procedure first = (Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[26].Value; callArgs = new object[1];
callArgs[0] = frame.Parent.Bindings[0].Value; Lunula.Cons letBindings = Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(tempName, Lunula.Cons.MakeCons(Bounce(first.Call(callArgs)), null)), null); Lunula.Symbol ifSymbol = g662_if;
object condition = frame.Bindings[0].Value;
// The temp appears three times in the result: as the bound name, as the test, and as the
// consequent.
object consequent = frame.Bindings[0].Value; Lunula.Procedure recurse = (Lunula.Procedure)frame.Parent.Parent.Bindings[1].Value; callArgs = new object[1];
callArgs[0] = Bounce(((Lunula.Procedure)frame.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{frame.Parent.Bindings[0].Value}));
// Example: for a list (a) with temp t, the result is (let ((t a)) (if t t false)), because the
// rewrite of the empty rest is false.
result = Lunula.Cons.MakeCons(letSymbol, Lunula.Cons.MakeCons(letBindings, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(ifSymbol, Lunula.Cons.MakeCons(condition, Lunula.Cons.MakeCons(consequent, Lunula.Cons.MakeCons(Bounce(recurse.Call(callArgs)), null)))), null)));
}
else result = false;
return result;
}
}

private
object g834_unless__cond(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
frame = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'unless->cond'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'unless->cond'.  Expected 1 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
Lunula.Symbol condSymbol = g661_cond;
// T is slot 88 applied to the form, and it is wrapped as (not T) using g649_not.
Lunula.Symbol notSymbol = g649_not; Lunula.Procedure testOf = (Lunula.Procedure)frame.Parent.Bindings[88].Value; object[] callArgs = new object[1];
callArgs[0] = frame.Bindings[0].Value;
 // Slot 122 is called with slot 87 of the form and a second argument left null. MakeCons(x, null)
 // ends every list built here, so that null acts as the empty list.
 Lunula.Cons clauseTest = Lunula.Cons.MakeCons(notSymbol, Lunula.Cons.MakeCons(Bounce(testOf.Call(callArgs)), null)); Lunula.Procedure bodyBuilder = (Lunula.Procedure)frame.Parent.Bindings[122].Value; callArgs = new object[2];
callArgs[0] = Bounce(((Lunula.Procedure)frame.Parent.Bindings[87].Value).Call(new object[]{frame.Bindings[0].Value}));
// The result is (cond ((not T) . B)). B's elements follow the test directly inside the single
// clause.
return Lunula.Cons.MakeCons(condSymbol, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(clauseTest, Bounce(bodyBuilder.Call(callArgs))), null));
}

private
object g832_when__cond(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.LexicalEnvironment frame;
frame = new Lunula.LexicalEnvironment(penv, 1);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'when->cond'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'when->cond'.  Expected 1 but got " + args.Length.ToString());
frame.Bindings[0].Value = args[0];
// This is the same construction as unless->cond without the g649_not wrapper, so the result is
// (cond (T . B)).
Lunula.Symbol condSymbol = g661_cond; Lunula.Procedure testOf = (Lunula.Procedure)frame.Parent.Bindings[88].Value; object[] callArgs = new object[1];
callArgs[0] = frame.Bindings[0].Value;
 // As in unless->cond, callArgs[1] is left null when slot 122 is called.
 object clauseTest = Bounce(testOf.Call(callArgs)); Lunula.Procedure bodyBuilder = (Lunula.Procedure)frame.Parent.Bindings[122].Value; callArgs = new object[2];
callArgs[0] = Bounce(((Lunula.Procedure)frame.Parent.Bindings[87].Value).Call(new object[]{frame.Bindings[0].Value}));
return Lunula.Cons.MakeCons(condSymbol, Lunula.Cons.MakeCons(Lunula.Cons.MakeCons(clauseTest, Bounce(bodyBuilder.Call(callArgs))), null));
}

private
object g827_let___let(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bm closure;
closure = new Lunula.bm();
closure.xm = this;
// The frame has two slots for one argument. Slot 1 holds make-let-clauses, built over this frame
// and stored before the trampoline to xn is returned.
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'let*->let'.  Expected 1 but got " + args.Length.ToString());
if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'let*->let'.  Expected 1 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = new Lunula.Procedure("make-let-clauses", closure.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g828_make_let_clauses));
return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(closure.xn));
}

private
object g828_make_let_clauses(Lunula.LexicalEnvironment penv, object[] args) {
Lunula.bn closure;
closure = new Lunula.bn();
closure.xo = this;
closure.env = new Lunula.LexicalEnvironment(penv, 2);
if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'make-let-clauses'.  Expected 2 but got " + args.Length.ToString());
if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'make-let-clauses'.  Expected 2 but got " + args.Length.ToString());
closure.env.Bindings[0].Value = args[0];
closure.env.Bindings[1].Value = args[1];{
 // There are three cases by slot 66. An empty first argument runs xp, one whose slot 67 result is
 // empty runs xq, and anything longer runs xr.
 Lunula.Procedure emptyTest = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[66].Value; object[] callArgs = new object[1];
callArgs[0] = closure.env.Bindings[0].Value; object result;
if (Equal(Bounce(emptyTest.Call(callArgs)), false)) { Lunula.Procedure restEmptyTest = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[66].Value;
callArgs = new object[1];
callArgs[0] = Bounce(((Lunula.Procedure)closure.env.Parent.Parent.Bindings[67].Value).Call(new object[]{closure.env.Bindings[0].Value}));
// Example: for a one-element list, the first test is false and the second is true, so xq runs.
// Every case is invoked immediately rather than returned as a trampoline.
result = !Equal(Bounce(restEmptyTest.Call(callArgs)), false) ? new System.Func<object>(closure.xq).Invoke() : new System.Func<object>(closure.xr).Invoke();
}
else result = new System.Func<object>(closure.xp).Invoke();
return result;
}
}
}
}
