using System;

namespace Lunula {
public partial class Lunula {
private sealed class go {
public LexicalEnvironment env;
public object ajy() {
// Each class from go to hl applies two slots in turn, the inner one first. Only the inner result
// is forced with Bounce; the outer call's result goes back unforced, so the caller must Bounce it.
return ((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gp {
public LexicalEnvironment env;
public object ajz() {
return ((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gq {
public LexicalEnvironment env;
public object aka() {
return ((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gr {
public LexicalEnvironment env;
public object akb() {
return ((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gs {
public LexicalEnvironment env;
public object akc() {
return ((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gt {
public LexicalEnvironment env;
public object akd() {
return ((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gu {
public LexicalEnvironment env;
public object ake() {
return ((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gv {
public LexicalEnvironment env;
public object akf() {
return ((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gw {
public LexicalEnvironment env;
public object akg() {
return ((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gx {
public LexicalEnvironment env;
public object akh() {
return ((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gy {
public LexicalEnvironment env;
public object aki() {
return ((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class gz {
public LexicalEnvironment env;
public object akj() {
return ((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class ha {
public LexicalEnvironment env;
public object akk() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hb {
public LexicalEnvironment env;
public object akl() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hc {
public LexicalEnvironment env;
public object akm() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hd {
public LexicalEnvironment env;
public object akn() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class he {
public LexicalEnvironment env;
public object ako() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[87].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hf {
public LexicalEnvironment env;
public object akp() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[95].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hg {
public LexicalEnvironment env;
public object akq() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hh {
public LexicalEnvironment env;
public object akr() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[94].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hi {
public LexicalEnvironment env;
public object aks() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hj {
public LexicalEnvironment env;
public object akt() {
return ((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hk {
public LexicalEnvironment env;
public object aku() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hl {
public LexicalEnvironment env;
public object akv() {
return ((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
// list?: (or (cons? x) (null? x))
private sealed class hm {
public LexicalEnvironment env;
public Lunula akw;
public object akx() {
// The first test's result goes to g244, and hn supplies the second test from one frame deeper.
// Reordering the two changes which slot runs first.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(akw.g244_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[65].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class hn {
public LexicalEnvironment env;
public Lunula aky;
public object akz() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(aky.g245_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Parent.Bindings[0].Value}))});
}
}
// format: output string port (g210), loop over the chars (g211), escape dispatch (g213)
private sealed class ho {
public LexicalEnvironment env;
public Lunula ala;
public object alb() {
// Slot 85 takes no arguments and makes a fresh value on each call. g210 receives it, so separate
// format calls never share output.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(ala.g210_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(new object[0]))});
}
}
private sealed class hp {
public LexicalEnvironment env;
public Lunula alc;
public object ald() {
// The loop in Bindings[1] takes the slot-58 form of the control string, then the argument list.
return ((Procedure)env.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[58].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value});
}
}
private sealed class hq {
public LexicalEnvironment env;
public Lunula ale;
public object alf() {
// Reached when the input is used up. The result is slot 84 applied to the output value, not the
// value itself.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[84].Value).Call(new object[]{env.Parent.Bindings[0].Value})));
}
public object alg() {
// Slot 66 tests what follows the escape. A false answer means a letter is there to dispatch;
// anything else means the control string ended right after the escape.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}));
return Equal(a, false) ? new Func<object>(() => {
Procedure b = new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(ale.g213_anonymous));
return Bounce(b.Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[88].Value).Call(new object[]{env.Bindings[0].Value}))}));
}).Invoke() : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{ale.g212_format, "Incomplete escape sequence"})));
}
public object alh() {
// A plain character is written first, then the loop continues with the slot-67 rest of the input
// and the same arguments, so no argument is consumed.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value})));
}
}
private sealed class hr {
public LexicalEnvironment env;
public Lunula alm;
public object aln() {
// When the argument list is already exhausted, an escape that needs a value raises an error
// instead of writing.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Parent.Bindings[1].Value}));
return !Equal(a, false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{alm.g212_format, Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[81].Value).Call(new object[]{"No value for escape sequence ", Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(new object[]{env.Bindings[0].Value}))}))}))}))) : new Func<object>(() => {
// This writes the first argument through slot 68. The loop then advances the input with slot 87
// and drops one argument with slot 67, keeping input and arguments in step.
object b = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[68].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[1].Value})), env.Parent.Parent.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[1].Value}))})));
}).Invoke();
}
public object alo() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[66].Value).Call(new object[]{env.Parent.Bindings[1].Value}));
return !Equal(a, false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{alm.g212_format, Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[81].Value).Call(new object[]{"No value for escape sequence ", Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(new object[]{env.Bindings[0].Value}))}))}))}))) : new Func<object>(() => {
// This differs from aln only in writing the argument through slot 70 instead of slot 68.
object b = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[70].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[1].Value})), env.Parent.Parent.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Parent.Bindings[1].Value}))})));
}).Invoke();
}
public object alp() {
// This escape consumes no argument: only the output goes to slot 72, and the argument list is
// passed on unchanged.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[72].Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object alq() {
// A literal '~' is written and no argument is consumed.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'~', env.Parent.Parent.Bindings[0].Value}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[87].Value).Call(new object[]{env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value})));
}
public object alr() {
// The bad letter is wrapped as a one-element list by slot 44 and turned into text by slot 20, then
// appended to the message.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{alm.g212_format, Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[81].Value).Call(new object[]{"Unrecognized escape sequence ", Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(new object[]{env.Bindings[0].Value}))}))}))})));
}
}
// (or (eq? c #\s) (eq? c #\S)) and (or (eq? c #\a) (eq? c #\A))
private sealed class hs {
public LexicalEnvironment env;
public Lunula amb;
public object amc() {
// Only the uppercase 'S' comparison is made here. Its result is the single argument g230 receives,
// and ht does the same for 'A' with g221.
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(amb.g230_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{env.Parent.Bindings[0].Value, 'S'}))});
}
}
private sealed class ht {
public LexicalEnvironment env;
public Lunula amd;
public object ame() {
return new Procedure("anonymous", env, new Func<LexicalEnvironment, object[], object>(amd.g221_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new object[]{env.Parent.Bindings[0].Value, 'A'}))});
}
}
}
}
