using System;

namespace Lunula {
public partial class Lunula {
private sealed class DisplayToStringScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// Slot 85 is called with no arguments. Its result is the only binding of the g207 frame, and the
// body scope later passes it to slot 84.
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g207_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(new object[0]))});
}
}
private sealed class DisplayToStringBodyScope {
public LexicalEnvironment env;
public object Tramp() {
// The result is slot 84 applied to the value made by slot 85, two frames up.
return ((Procedure)env.Parent.Parent.Bindings[84].Value).Call(new object[]{env.Bindings[0].Value});
}
}
private sealed class PrintToStringScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g203_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[85].Value).Call(new object[0]))});
}
}
private sealed class PrintToStringBodyScope {
public LexicalEnvironment env;
public object Tramp() {
return ((Procedure)env.Parent.Parent.Bindings[84].Value).Call(new object[]{env.Bindings[0].Value});
}
}
private sealed class DisplayScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// The port is element 0 of the rest args, so (display x) uses the slot-53 default and (display x
// p) uses p. Slot 53 is called even when a port is given, because the default is forced before
// arg-ref runs.
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g200_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class DisplayBodyScope {
public LexicalEnvironment env;
public object Case0() {
// Every case pairs the object (parent frame) with the port (this frame) and tail-calls one writer
// slot.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case1() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[71].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case2() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[52].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case3() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[70].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
}
private sealed class WriteScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g196_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class WriteBodyScope {
public LexicalEnvironment env;
public object Case0() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[69].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case1() {
// Fixed texts go through slot 68 or slot 55 with the port. The object itself is not passed.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{"()", env.Bindings[0].Value})));
}
public object Case2() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#<void>", env.Bindings[0].Value})));
}
public object Case3() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[54].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case4() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[62].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case5() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[56].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case6() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[60].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
public object Case7() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#<procedure>", env.Bindings[0].Value})));
}
public object Case8() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{"#t", env.Bindings[0].Value})));
}
public object Case9() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{"#f", env.Bindings[0].Value})));
}
public object Case10() {
return null;
}
}
private sealed class NewlineScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// newline has no object argument, so its optional port is element 0 of Bindings[0], not of
// Bindings[1].
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g193_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class NewlineBodyScope {
public LexicalEnvironment env;
public object Tramp() {
// The text is always a single "\n" written to the chosen port.
return ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"\n", env.Bindings[0].Value});
}
}
private sealed class DisplayListScope {
public LexicalEnvironment env;
public object Tramp() {
// The item printer passed here is slot 68, while write-list passes slot 70. The printer is read
// from the frame at call time.
return ((Procedure)env.Parent.Bindings[64].Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[1].Value, env.Parent.Bindings[68].Value});
}
}
private sealed class WriteListScope {
public LexicalEnvironment env;
public object Tramp() {
return ((Procedure)env.Parent.Bindings[64].Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[1].Value, env.Parent.Bindings[70].Value});
}
}
private sealed class WriteListHelperScope {
public LexicalEnvironment env;
public object Tramp() {
// The closing paren comes after the items, so it must stay the last output of the list.
return ((Procedure)env.Parent.Bindings[68].Value).Call(new object[]{")", env.Bindings[1].Value});
}
}
private sealed class PrintItemsScope {
public LexicalEnvironment env;
public object Case0() {
// The element is printed first, before any separator.
object a = Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})), env.Parent.Bindings[1].Value}));
// A single space is written only when the slot-30/66 test on the cdr passes. (1 2) prints as "1 2"
// with no trailing space.
object b = !Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[30].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))}))})), (false)) ? Bounce(((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{" ", env.Parent.Bindings[1].Value})) : (false);
// Tail-calls the loop on the cdr. The element and the separator are already forced, so output
// order holds.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Bindings[3].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[67].Value).Call(new object[]{env.Bindings[0].Value}))})));
}
public object Case1() {
// The empty rest ends the loop. The empty string is written through slot 68.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{"", env.Parent.Bindings[1].Value})));
}
public object Case2() {
// An improper tail prints as ". " and then the tail, so (1 . 2) shows "1 . 2". The space before
// the dot comes from the separator step.
object a = Bounce(((Procedure)env.Parent.Parent.Bindings[68].Value).Call(new object[]{". ", env.Parent.Bindings[1].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, env.Parent.Bindings[1].Value})));
}
}
private sealed class WriteSymbolScope {
public LexicalEnvironment env;
public object Tramp() {
// The symbol is turned into text by slot 63 before being written. Slot 55 only ever sees the
// result of that conversion.
return ((Procedure)env.Parent.Bindings[55].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[63].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value});
}
}
private sealed class WriteNumberScope {
public LexicalEnvironment env;
public object Tramp() {
// The number is converted to text by slot 61 first, then written by slot 55.
return ((Procedure)env.Parent.Bindings[55].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[61].Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value});
}
}
private sealed class FlushOutputScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// The optional port is element 0 of the rest args, with slot 53 as the default, as in display.
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g174_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[0].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class WriteStringScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g162_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class WriteStringBodyScope {
public LexicalEnvironment env;
public object Tramp() {
return ((Procedure)env.Parent.Parent.Bindings[52].Value).Call(new object[]{'\"', env.Bindings[0].Value});
}
}
private sealed class EscapeCharScope {
public LexicalEnvironment env;
public object Case0() {
// The backslash is forced before the escape letter is queued, so a newline is written as the two
// characters \ and n.
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'n', env.Parent.Bindings[0].Value})));
}
public object Case1() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'t', env.Parent.Bindings[0].Value})));
}
public object Case2() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'r', env.Parent.Bindings[0].Value})));
}
public object Case3() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'r', env.Parent.Bindings[0].Value})));
}
public object Case4() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value})));
}
public object Case5() {
object a = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\\', env.Parent.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{'\"', env.Parent.Bindings[0].Value})));
}
public object Case6() {
// Any other character is written as it is, with no backslash.
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[52].Value).Call(new object[]{env.Bindings[0].Value, env.Parent.Bindings[0].Value})));
}
}
private sealed class DisplayStringScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g159_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class WriteReadableCharScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g155_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class ReadableCharBodyScope {
public LexicalEnvironment env;
public object Case0() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\newline", env.Bindings[0].Value})));
}
public object Case1() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\tab", env.Bindings[0].Value})));
}
public object Case2() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\space", env.Bindings[0].Value})));
}
public object Case3() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\return", env.Bindings[0].Value})));
}
public object Case4() {
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\linefeed", env.Bindings[0].Value})));
}
public object Case5() {
// The "#\" prefix is forced first and then the raw char follows, so 'a' prints as #\a. The named
// cases above replace the whole text.
object a = Bounce(((Procedure)env.Parent.Parent.Bindings[55].Value).Call(new object[]{"#\\", env.Bindings[0].Value}));
return Cons.MakeCons((Symbol.TRAMPOLINE), new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[52].Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})));
}
}
private sealed class WriteCharScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g152_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{env.Bindings[1].Value, 0d, Bounce(((Procedure)env.Parent.Bindings[53].Value).Call(new object[0]))}))});
}
}
private sealed class ReadFromFileScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// Slot 46 is applied to the argument, and its result becomes the only binding seen by g145.
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g145_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[46].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
private sealed class ReadFromFileBodyScope {
public LexicalEnvironment env;
public Lunula _this;
public object Tramp() {
// Slot 51 is applied to the value from slot 46. Its result is what g146 receives.
return new Procedure("anonymous", (env), new Func<LexicalEnvironment, object[], object>(_this.g146_anonymous)).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[51].Value).Call(new object[]{env.Bindings[0].Value}))});
}
}
}
}
