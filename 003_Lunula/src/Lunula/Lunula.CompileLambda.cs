/*
 * Lisp-style procedures for compiling lambdas are written here as C# methods on the Lunula class.
 * Each method takes a parent environment and an argument array, and rejects a wrong argument
 * count. It stores the arguments in a fresh LexicalEnvironment frame, often held by a small holder
 * object, and walks Parent links to reach procedures and values stored in outer frames by fixed
 * slot index. A branch either runs at once through an immediately invoked Func, or returns a pair
 * headed by Symbol.TRAMPOLINE that carries a Func to run later. Only false counts as false in
 * every test, so null, 0.0 and "" all take the true branch. Because every lookup is a fixed Parent
 * depth plus a slot number, moving a procedure to a different nesting level changes which binding
 * each lookup reaches.
 */
using System;

namespace Lunula {
  public partial class Lunula {



/// <summary>
/// Takes one argument, whose value fills the first ~A of the method template below, the method
/// name. The frame has one slot, and b.env must be set before the deferred b.zy can use it.
/// </summary>
private object g765_anonymous(LexicalEnvironment penv, object[] args) {ct b = new ct();
b.env = new LexicalEnvironment(penv, 1);
  // Argument count must match exactly. The too-many test comes first, and both tests throw
  // LunulaException naming the function, so an empty array reports "Too few ... got 0".
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  b.env.Bindings[0].Value = args[0];{ object a;

// Builds one piece of C# method text and pushes it onto the list held in slot 186, seven frames
// up. The procedure in slot 79 gets the five-placeholder template followed by five values: the
// name argument, the constructor line built by a second slot-79 call, and the results of slot 3,
// slot 4 and slot 181 (the last given true as its third argument). The new pair's tail is the old
// slot value, so the newest text comes first, and the same pair is kept in a.
a =b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[186].Value=Cons.MakeCons(Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"private object ~A(LexicalEnvironment penv, object[] args)\n{\n~A~A~A~A}\n",b.env.Bindings[0].Value,Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[79].Value).Call(new object[]{"LexicalEnvironment env = new LexicalEnvironment(penv, ~A);\n",Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[128].Value).Call(new object[]{Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[189].Value).Call(new object[]{b.env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value})),Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new object[]{b.env.Parent.Parent.Parent.Bindings[0].Value}))}))}))
,Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[3].Value).Call(new object[]{b.env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value,b.env.Parent.Bindings[0].Value})),Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[4].Value).Call(new object[]{b.env.Parent.Parent.Parent.Bindings[0].Value,b.env.Parent.Bindings[0].Value})),Bounce(((Procedure)b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[181].Value).Call(new object[]{b.env.Parent.Parent.Bindings[0].Value,b.env.Parent.Bindings[0].Value,true}))})),b.env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[186].Value);
// Returns without running b.zy; the TRAMPOLINE pair hands that step to the caller, so this call's
// C# stack frame is already gone when it runs.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(b.zy));
}
}
/// <summary>
/// Takes two arguments into a two-slot frame; slot 66 is reached two frames up.
/// </summary>
private object g759_compile_lambda_defines(LexicalEnvironment penv, object[] args) {cu c = new cu();
c.env = new LexicalEnvironment(penv, 2);
  if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lambda-defines'.  Expected 2 but got " + args.Length.ToString());
  if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lambda-defines'.  Expected 2 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
  // When slot 66 gives anything but false for the first argument, the result is an empty string;
  // otherwise c.zz runs at once, not trampolined.
  return !Equal(Bounce(((Procedure)c.env.Parent.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false)) ? new Func<object>(() => {return "";
}).Invoke() : new Func<object>(c.zz).Invoke();

}
/// <summary>
/// Frame has three slots for two arguments, because slot 2 holds a local procedure defined below.
/// </summary>
private object g754_compile_lambda_bindings(LexicalEnvironment penv, object[] args) {cv c = new cv();
c.aab = this;
c.env = new LexicalEnvironment(penv, 3);
  if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lambda-bindings'.  Expected 2 but got " + args.Length.ToString());
  if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lambda-bindings'.  Expected 2 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
  // compile-params is created with c.env as its parent, so inside g755 that frame is one Parent
  // step away, and the shared slots lie one frame further out than here.
  c.env.Bindings[2].Value = new Procedure("compile-params", c.env, g755_compile_params);
// The body runs only when the caller processes the TRAMPOLINE pair; by then slots 0–2 are filled.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.aac));
}
/// <summary>
/// Two-argument procedure whose whole body is deferred to c.aae after both arguments are bound.
/// </summary>
private object g758_anonymous(LexicalEnvironment penv, object[] args) {cw c = new cw();
c.aad = this;
c.env = new LexicalEnvironment(penv, 2);
  if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
  if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.aae));
}
/// <summary>
/// Local procedure of compile-lambda-bindings; Parent.Parent.Parent from its own frame reaches the
/// frame holding slots 66 and 75.
/// </summary>
private object g755_compile_params(LexicalEnvironment penv, object[] args) {cx c = new cx();
c.env = new LexicalEnvironment(penv, 2);
  if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-params'.  Expected 2 but got " + args.Length.ToString());
  if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-params'.  Expected 2 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
  object a;
if(Equal(Bounce(((Procedure)c.env.Parent.Parent.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {
if(!Equal(Bounce(((Procedure)c.env.Parent.Parent.Parent.Bindings[75].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {a =  new Func<object>(c.aaf).Invoke();
} else {a =  new Func<object>(c.aag).Invoke();
}} else {a =new Func<object>(() => {return "";
}).Invoke();
}return a;

}
/// <summary>
/// Results are doubles or the g749_vararg value, never ints.
/// </summary>
private object g748_max_num_of_params(LexicalEnvironment penv, object[] args) {cy c = new cy();
c.aaj = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'max-num-of-params'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'max-num-of-params'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Tested in order: slot 66, then slot 75, then slot 65. The first one not giving false decides the
// result. Slot 66 non-false gives 0.0.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// When slot 75 is non-false, g749_vararg is returned in place of a count.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[75].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// Only reached when both earlier tests gave false; slot 65 then picks c.aak or c.aal, each run
// immediately.
if(!Equal(Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {a =  new Func<object>(c.aak).Invoke();
} else {a =  new Func<object>(c.aal).Invoke();
}} else {a =new Func<object>(() => {return g749_vararg;
}).Invoke();
}} else {a =new Func<object>(() => {return (double)(0);
}).Invoke();
}return a;

}
/// <summary>
/// The slot 40 procedure lives two frames up.
/// </summary>
private object g750_anonymous(LexicalEnvironment penv, object[] args) {cz c = new cz();
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// Slot 40 is given g749_vararg and the argument. Any non-false answer returns the argument
// unchanged; false defers to c.aao through a TRAMPOLINE pair.
return !Equal(Bounce(((Procedure)c.env.Parent.Parent.Bindings[40].Value).Call(new object[]{g749_vararg,c.env.Bindings[0].Value})),(bool)(false)) ? new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke() : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.aao));
}
/// <summary>
/// Same slot order as arity, but the first two tests go through short-circuit helpers built fresh
/// on each call with c.env as parent.
/// </summary>
private object g729_min_num_of_params(LexicalEnvironment penv, object[] args) {da c = new da();
c.aap = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'min-num-of-params'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'min-num-of-params'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// g736 hands back a non-false slot 66 result as-is, and only otherwise continues to c.aax. The
// branch therefore yields 0.0 whenever the combined value is non-false.
if(Equal((Bounce(new Procedure("anonymous", c.env, g736_anonymous).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))}))),(bool)(false))) {
// g744 continues to c.aav only when slot 65 gave a non-false value, and otherwise returns that
// false. A non-false combined result yields 1.0.
if(Equal((Bounce(new Procedure("anonymous", c.env, g744_anonymous).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value}))}))),(bool)(false))) {
// Slot 65 is called again here, a second time on the same argument, to choose between c.aaq and
// c.aar.
if(!Equal(Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {a =  new Func<object>(c.aaq).Invoke();
} else {a =  new Func<object>(c.aar).Invoke();
}} else {a =new Func<object>(() => {return (double)(1);
}).Invoke();
}} else {a =new Func<object>(() => {return (double)(0);
}).Invoke();
}return a;

}
/// <summary>
/// Short-circuit helper used by min-num-of-params: a false argument is returned as is, and only a
/// non-false one leads on to c.aav.
/// </summary>
private object g744_anonymous(LexicalEnvironment penv, object[] args) {db c = new db();
c.aau = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// Anything other than false, including null or 0.0, takes the deferred branch.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.aav)) : new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Uses a bare frame with no holder, since both branches only read slot 0.
/// </summary>
private object g745_anonymous(LexicalEnvironment penv, object[] args) {LexicalEnvironment c = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.Bindings[0].Value = args[0];
// A non-false argument becomes true; a false one comes back unchanged, so the result is true or
// false.
return !Equal(c.Bindings[0].Value,(bool)(false)) ? new Func<object>(() => {return true;
}).Invoke() : new Func<object>(() => {return c.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Short-circuit helper: a non-false argument is the result, and only false defers to c.aax.
/// </summary>
private object g736_anonymous(LexicalEnvironment penv, object[] args) {dc c = new dc();
c.aaw = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// The non-false argument itself is returned, not true, so callers see the original value.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke() : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.aax));
}
/// <summary>
/// Bare-frame helper with no holder object.
/// </summary>
private object g737_anonymous(LexicalEnvironment penv, object[] args) {LexicalEnvironment c = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.Bindings[0].Value = args[0];
// A non-false argument is returned unchanged; otherwise the literal false is returned.
return !Equal(c.Bindings[0].Value,(bool)(false)) ? new Func<object>(() => {return c.Bindings[0].Value;
}).Invoke() : new Func<object>(() => {return false;
}).Invoke();
}
/// <summary>
/// Like max-num-of-params for the first two tests, but slot 75 non-false gives 1.0, not the vararg
/// value.
/// </summary>
private object g726_arity(LexicalEnvironment penv, object[] args) {dd c = new dd();
c.aay = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'arity'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'arity'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Slot 66 non-false gives 0.0 with no further calls.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// Reached only when slot 66 gave false; slot 75 non-false then gives 1.0.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[75].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// Both earlier tests gave false; slot 65 chooses between c.aaz and c.aba, run at once.
if(!Equal(Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {a =  new Func<object>(c.aaz).Invoke();
} else {a =  new Func<object>(c.aba).Invoke();
}} else {a =new Func<object>(() => {return (double)(1);
}).Invoke();
}} else {a =new Func<object>(() => {return (double)(0);
}).Invoke();
}return a;

}
/// <summary>
/// Returns null or the value of c.abe or c.abf, depending on the argument.
/// </summary>
private object g713_lambda_body_sans_defines(LexicalEnvironment penv, object[] args) {de c = new de();
c.abd = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'lambda-body-sans-defines'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'lambda-body-sans-defines'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Slot 66 non-false gives null straight away, skipping the helper call.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
if(!Equal(Bounce(new Procedure("anonymous", c.env, g722_anonymous).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value}))})),(bool)(false))) {a =  new Func<object>(c.abe).Invoke();
} else {a =  new Func<object>(c.abf).Invoke();
}} else {a =new Func<object>(() => {return null;
}).Invoke();
}return a;

}
/// <summary>
/// Helper that only continues, through c.abi, when its argument is non-false; a false argument is
/// its own result.
/// </summary>
private object g722_anonymous(LexicalEnvironment penv, object[] args) {df c = new df();
c.abh = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// Deferred through TRAMPOLINE, so the caller's Bounce receives a pair, not a final value, in the
// non-false case.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.abi)) : new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Same shape as g722, continuing with c.abk.
/// </summary>
private object g723_anonymous(LexicalEnvironment penv, object[] args) {dg c = new dg();
c.abj = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// A false argument returns unchanged; anything else defers to c.abk.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.abk)) : new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Bare-frame helper with no holder.
/// </summary>
private object g724_anonymous(LexicalEnvironment penv, object[] args) {LexicalEnvironment c = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.Bindings[0].Value = args[0];
// Turns any non-false argument into true; false is returned as is.
return !Equal(c.Bindings[0].Value,(bool)(false)) ? new Func<object>(() => {return true;
}).Invoke() : new Func<object>(() => {return c.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Both null results come from separate branches: slot 66 non-false, or a false result from g708.
/// </summary>
private object g699_lambda_defines(LexicalEnvironment penv, object[] args) {dh c = new dh();
c.abl = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'lambda-defines'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'lambda-defines'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Slot 66 is tested first, so the g708 helper is built only when slot 66 gives false.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// c.abm runs only when g708's combined result is non-false.
if(Equal((Bounce(new Procedure("anonymous", c.env, g708_anonymous).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{c.env.Bindings[0].Value}))}))),(bool)(false))) {a =new Func<object>(() => {return null;
}).Invoke();
} else {a =  new Func<object>(c.abm).Invoke();
}} else {a =new Func<object>(() => {return null;
}).Invoke();
}return a;

}
/// <summary>
/// Short-circuit helper for lambda-defines: continues through c.abo only on a non-false argument.
/// </summary>
private object g708_anonymous(LexicalEnvironment penv, object[] args) {di c = new di();
c.abn = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// A false argument is returned, which makes lambda-defines return null.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.abo)) : new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Same shape as g708, continuing with c.abp's c.abq.
/// </summary>
private object g709_anonymous(LexicalEnvironment penv, object[] args) {dj c = new dj();
c.abp = this;
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// A false argument comes back unchanged; otherwise c.abq is deferred.
return !Equal(c.env.Bindings[0].Value,(bool)(false)) ? Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.abq)) : new Func<object>(() => {return c.env.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Bare-frame helper with no holder.
/// </summary>
private object g710_anonymous(LexicalEnvironment penv, object[] args) {LexicalEnvironment c = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
  c.Bindings[0].Value = args[0];
// Any non-false argument becomes true; false stays false.
return !Equal(c.Bindings[0].Value,(bool)(false)) ? new Func<object>(() => {return true;
}).Invoke() : new Func<object>(() => {return c.Bindings[0].Value;
}).Invoke();
}
/// <summary>
/// Returns true or false, or the value of c.abr. Slot 67's result is checked with slots 66 and 65
/// after the first two tests fail.
/// </summary>
private object g696_vararg_lambda_list_(LexicalEnvironment penv, object[] args) {dk c = new dk();
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'vararg-lambda-list?'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'vararg-lambda-list?'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Slot 66 non-false on the argument gives false.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// Slot 75 non-false gives true, before slot 67 is called at all.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[75].Value).Call(new object[]{c.env.Bindings[0].Value}))),(bool)(false))) {
// Slot 67 is applied to the argument; if slot 66 is non-false on that result, the answer is false.
if(Equal(Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[67].Value).Call(new object[]{c.env.Bindings[0].Value}))})),(bool)(false))) {
// If slot 65 gives false on the slot 67 result, the answer is true; otherwise c.abr decides. Slot
// 67 is called again here, not reused.
if(Equal((Bounce(((Procedure)c.env.Parent.Bindings[65].Value).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[67].Value).Call(new object[]{c.env.Bindings[0].Value}))}))),(bool)(false))) {a =  new Func<object>(() => {return true;
}).Invoke();
} else {a =  new Func<object>(c.abr).Invoke();
}} else {a =new Func<object>(() => {return false;
}).Invoke();
}} else {a =new Func<object>(() => {return true;
}).Invoke();
}} else {a =new Func<object>(() => {return false;
}).Invoke();
}return a;

}
/// <summary>
/// Frame has two slots for one argument, the second holding compile-contents.
/// </summary>
private object g692_compile_new_symbol_array(LexicalEnvironment penv, object[] args) {dl c = new dl();
c.abt = this;
c.env = new LexicalEnvironment(penv, 2);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-new-symbol-array'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-new-symbol-array'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
// compile-contents gets c.env as parent, so its own lookups reach slot 66 and slot 67 two frames
// up.
c.env.Bindings[1].Value = new Procedure("compile-contents", c.env, g693_compile_contents);
// The body runs later through the trampoline, after slot 1 is bound.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(c.abu));
}
/// <summary>
/// Local procedure of compile-new-symbol-array.
/// </summary>
private object g693_compile_contents(LexicalEnvironment penv, object[] args) {dm c = new dm();
c.env = new LexicalEnvironment(penv, 1);
  if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-contents'.  Expected 1 but got " + args.Length.ToString());
  if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-contents'.  Expected 1 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
  object a;
// Slot 66 non-false on the argument gives "".
if(Equal(Bounce(((Procedure)c.env.Parent.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {
// Otherwise slot 66 is tested on slot 67's result: non-false runs c.abv, false runs c.abw.
if(!Equal(Bounce(((Procedure)c.env.Parent.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)c.env.Parent.Parent.Bindings[67].Value).Call(new object[]{c.env.Bindings[0].Value}))})),(bool)(false))) {a =  new Func<object>(c.abv).Invoke();
} else {a =  new Func<object>(c.abw).Invoke();
}} else {a =new Func<object>(() => {return "";
}).Invoke();
}return a;

}
/// <summary>
/// Three arguments fill a three-slot frame; only the first is tested here.
/// </summary>
private object g689_compile_list_return_last(LexicalEnvironment penv, object[] args) {dn c = new dn();
c.abz = this;
c.env = new LexicalEnvironment(penv, 3);
  if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-list-return-last'.  Expected 3 but got " + args.Length.ToString());
  if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-list-return-last'.  Expected 3 but got " + args.Length.ToString());
  c.env.Bindings[0].Value = args[0];
c.env.Bindings[1].Value = args[1];
c.env.Bindings[2].Value = args[2];
  object a;
// When slot 66 is non-false on the first argument, c.aca runs, not an empty result.
if(Equal(Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{c.env.Bindings[0].Value})),(bool)(false))) {
// Else slot 66 on slot 67's result picks c.acb (non-false) or c.acc (false), each run at once.
if(!Equal(Bounce(((Procedure)c.env.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)c.env.Parent.Bindings[67].Value).Call(new object[]{c.env.Bindings[0].Value}))})),(bool)(false))) {a =  new Func<object>(c.acb).Invoke();
} else {a =  new Func<object>(c.acc).Invoke();
}} else {a =new Func<object>(c.aca).Invoke();
}return a;

}
  }
}
