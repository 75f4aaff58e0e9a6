using System;

namespace Lunula {
public partial class Lunula {
/// <summary>
/// Generated body for the Scheme definition in the comment below. The arity check runs first and
/// throws LunulaException with the function name and the count. Args are then copied into env0
/// slots in parameter order, so slot 0 of env0 is x. env0.Parent is penv, and every Parent.Bindings
/// index in this file is a fixed position in that environment. Reordering those bindings would
/// silently redirect every call here.
/// </summary>
object g310_cddaar(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (cddaar x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'cddaar'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'cddaar'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The outer call is not made here. A pair of Symbol.TRAMPOLINE and a thunk is returned instead,
// and the call runs only when the thunk is invoked. The inner call is wrapped in Bounce because
// any callee in this file may itself return such a pair rather than a value.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[87].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[94].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

object g312_cddadr(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (cddadr x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'cddadr'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'cddadr'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[87].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[88].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

object g314_cdddar(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (cdddar x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'cdddar'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'cdddar'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[87].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[95].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

/// <summary>
/// Slot 87 is applied twice. The inner result is forced before the outer call is deferred.
/// </summary>
object g316_cddddr(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (cddddr x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'cddddr'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'cddddr'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[87].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[87].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

/// <summary>
/// This is a rest parameter. ConsFromArray(args, 0) gathers every argument from index 0 on, so any
/// count is accepted and the built list is returned directly.
/// </summary>
object g318_list(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (list . items)
if(args.Length<0) throw new LunulaException("Too few arguments given to function 'list'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
return env0.Bindings[0].Value;
}

object g320_last(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (last lst)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'last'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'last'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// In these conditionals, only a result that Equal matches against false takes the false branch.
// Here slot 66 tests the tail, and only when it succeeds is slot 26 applied to lst itself.
// Otherwise the work continues through slot 120 on the tail, deferred.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value})); })) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[120].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

object g322_butlast(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (butlast lst)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'butlast'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'butlast'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The base case returns null, not false. In the other branch the head is fetched before the tail
// is processed, because C# evaluates array initialisers left to right.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))})), false)) ? (object)null : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value})), Bounce(((Procedure)env0.Parent.Bindings[121].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))}))})); }));
}

object g324_append(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (append a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'append'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'append'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// Only the first argument is walked. In the base case b is returned itself, not a copy, so the
// result's end is b's own structure.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)env0.Bindings[1].Value : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value})), Bounce(((Procedure)env0.Parent.Bindings[122].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value}))})); }));
}

object g326_member(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (member x lst)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'member'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'member'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// There are three outcomes. The result is false when lst fails the slot 66 test. It is the current
// lst (the caller's own structure from that point) when slot 40 accepts x against the head.
// Otherwise the search continues on the tail.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[1].Value})), false)) ? (object)false : ((!Equal(Bounce(((Procedure)env0.Parent.Bindings[40].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[1].Value}))})), false)) ? env0.Bindings[1].Value : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[43].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[1].Value}))})); })));
}

object g328_for_each(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (for-each fun lst)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'for-each'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'for-each'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// The empty case returns false, not null.
if(!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[1].Value})), false)) return false;
// fun is applied to the head immediately and forced with Bounce, before the deferred call on the
// tail. Side effects therefore happen in list order.
Bounce(((Procedure)env0.Bindings[0].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[1].Value}))}));
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[57].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[1].Value}))})); }));
}

object g331_map(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (map fun lst)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'map'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'map'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// fun is applied to the head before slot 123 runs on the tail, because the array is evaluated left
// to right. fun therefore sees the elements first to last.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[1].Value})), false)) ? (object)null : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{Bounce(((Procedure)env0.Bindings[0].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[1].Value}))})), Bounce(((Procedure)env0.Parent.Bindings[123].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[1].Value}))}))})); }));
}

object g333_reduce(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (reduce fun lst init)
if(args.Length>3) throw new LunulaException("Too many arguments given to function 'reduce'.  Expected 3 but got " + args.Length.ToString());if(args.Length<3) throw new LunulaException("Too few arguments given to function 'reduce'.  Expected 3 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = args[2];
// The empty case returns init without calling fun. Otherwise fun gets the head first and, second,
// the value slot 124 yields for the tail with the same init. When slot 124 is this same reduction,
// the fold nests toward the end. With addition and init 0, a list 1 2 3 gives 1 + (2 + (3 + 0)).
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[1].Value})), false)) ? (object)env0.Bindings[2].Value : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Bindings[0].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[1].Value})), Bounce(((Procedure)env0.Parent.Bindings[124].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[1].Value})), env0.Bindings[2].Value}))})); }));
}

object g335_assoc(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (assoc key alist)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'assoc'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'assoc'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// The key is compared by slot 40 against slot 94 of the alist. On a match the result is slot 26 of
// the alist, the whole entry rather than a value from it. If nothing matches, the result is false.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[1].Value})), false)) ? (object)false : ((!Equal(Bounce(((Procedure)env0.Parent.Bindings[40].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[94].Value).Call(new object[]{env0.Bindings[1].Value}))})), false)) ? Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[1].Value})) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[125].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[1].Value}))})); })));
}

object g336_list_length(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (list-length lst)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'list-length'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'list-length'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// Lengths are doubles: 0d in the base case and 1d added per step, so three steps give 3d. This
// matches the number seeds used by + and *.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)0d : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[128].Value).Call(new object[]{1d, Bounce(((Procedure)env0.Parent.Bindings[127].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))}))})); }));
}

object g339_number_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (number? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'number?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'number?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsNumber(env0.Bindings[0].Value);
}

object g341__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (= a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '='.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '='.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return NumberEqual(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g343__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (> a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '>'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '>'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return NumberGreaterThan(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g345___(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (>= a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '>='.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '>='.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return NumberGreaterThanAndEqual(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g347__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (< a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '<'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '<'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return NumberLessThan(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g349___(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (<= a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '<='.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '<='.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return NumberLessThanAndEqual(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g351__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (+ . nums)
if(args.Length<0) throw new LunulaException("Too few arguments given to function '+'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
// Each call to + builds a new Procedure that closes over env0. The seed passed with it is 0d, the
// identity for addition, so a single number passes through unchanged.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[124].Value).Call(new object[]{new Procedure("anonymous", env0, g352_anonymous), env0.Bindings[0].Value, 0d})); }));
}

object g352_anonymous(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(lambda (a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return TwoArgPlus(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g354__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (* . nums)
if(args.Length<0) throw new LunulaException("Too few arguments given to function '*'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
// The seed is 1d, the identity for multiplication. A single number passes through unchanged.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[124].Value).Call(new object[]{new Procedure("anonymous", env0, g355_anonymous), env0.Bindings[0].Value, 1d})); }));
}

object g355_anonymous(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(lambda (a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return TwoArgMultiply(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

/// <summary>
/// Exactly two arguments are taken. (- 5) is rejected by the arity check; there is no negation
/// form.
/// </summary>
object g357__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (- a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '-'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '-'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return TwoArgMinus(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

/// <summary>
/// Exactly two arguments are taken. There is no one-argument reciprocal form, and a zero divisor is
/// left to TwoArgDivide.
/// </summary>
object g358__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (/ a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function '/'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function '/'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return TwoArgDivide(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g361_make_macro(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (make-macro fun)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'make-macro'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'make-macro'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The tag g362_macro_function goes first and fun second. macro-function? compares slot 26 of its
// argument against the same tag, so the two must keep the same tag and order.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{g362_macro_function, env0.Bindings[0].Value})); }));
}

object g364_macro_function_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (macro-function? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'macro-function?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'macro-function?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// There are three gates, each short-circuited by the nested conditional: slot 65 on x, then the
// tag match, then slot 78 on the remainder. Any failed gate returns false. Slot 26 is never
// applied to an x that fails slot 65.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[65].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)((!Equal(Bounce(((Procedure)env0.Parent.Bindings[40].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value})), g362_macro_function})), false)) ? Bounce(((Procedure)env0.Parent.Bindings[78].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))})) : false) : false;
}

object g376_macroexpand_1(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (macroexpand-1 form . env)
if(args.Length<1) throw new LunulaException("Too few arguments given to function 'macroexpand-1'.  Expected at least 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = ConsFromArray(args, 1);
// The && chain short-circuits, so slot 26 is applied to form only after slot 65 accepts it. A form
// that fails any check is returned unchanged, so this is callable on any form.
if(!(!Equal(Bounce(((Procedure)env0.Parent.Bindings[65].Value).Call(new object[]{env0.Bindings[0].Value})), false) && !Equal(Bounce(((Procedure)env0.Parent.Bindings[75].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))})), false) && !Equal(Bounce(((Procedure)env0.Parent.Bindings[215].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))})), false))) return env0.Bindings[0].Value;
// The macro is looked up by the form's head and then checked with slot 136. If that check fails,
// the form comes back unexpanded.
var macro = Bounce(((Procedure)env0.Parent.Bindings[139].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))}));
// On success, slot 138 receives slot 67 of macro and slot 67 of form. Only one step is taken; the
// result is not expanded again here.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[136].Value).Call(new object[]{macro})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[138].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{macro})), Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value}))})); })) : env0.Bindings[0].Value;
}

object g388_values(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (values . vals)
if(args.Length<0) throw new LunulaException("Too few arguments given to function 'values'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
// This uses the same tagging scheme as make-macro: g389_values first, the collected list second.
// values? tests for that tag.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{g389_values, env0.Bindings[0].Value})); }));
}

object g391_values_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (values? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'values?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'values?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// An x that passes slot 65 gets the tag comparison's own result. Anything else gives false.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[65].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)Bounce(((Procedure)env0.Parent.Bindings[40].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value})), g389_values})) : false;
}

object g400_call_with_one_value(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (call-with-one-value fun args)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'call-with-one-value'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'call-with-one-value'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// This call is forced, not deferred, because its result must be inspected before deciding what to
// return.
var value = Bounce(((Procedure)env0.Parent.Bindings[138].Value).Call(new object[]{env0.Bindings[0].Value, env0.Bindings[1].Value}));
// The result is passed on to slot 88 only when slot 141 accepts it. Any other result is returned
// as is.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[141].Value).Call(new object[]{value})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[88].Value).Call(new object[]{value})); })) : value;
}

object g405_gensym(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 0);
//(define (gensym)
if(args.Length>0) throw new LunulaException("Too many arguments given to function 'gensym'.  Expected 0 but got " + args.Length.ToString());if(args.Length<0) throw new LunulaException("Too few arguments given to function 'gensym'.  Expected 0 but got " + args.Length.ToString());
// The shared counter in parent slot 143 is incremented before the name is built, so every call
// sees a new number. With the counter at 4, two calls in a row use 5 and then 6. The counter must
// hold a number that slot 128 can add 1d to.
env0.Parent.Bindings[143].Value = Bounce(((Procedure)env0.Parent.Bindings[128].Value).Call(new object[]{env0.Parent.Bindings[143].Value, 1d}));
// The name is formatted from "g~A" and the new counter value, then handed to slot 18.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[18].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[79].Value).Call(new object[]{"g~A", env0.Parent.Bindings[143].Value}))})); }));
}

object g408_vector(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (vector . items)
if(args.Length<0) throw new LunulaException("Too few arguments given to function 'vector'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
return MakeVector(env0.Bindings[0].Value);
}

object g410_vector_ref(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (vector-ref v i)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'vector-ref'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'vector-ref'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return VectorRef(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g412_vector_set_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (vector-set! v i x)
if(args.Length>3) throw new LunulaException("Too many arguments given to function 'vector-set!'.  Expected 3 but got " + args.Length.ToString());if(args.Length<3) throw new LunulaException("Too few arguments given to function 'vector-set!'.  Expected 3 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = args[2];
return VectorSet(env0.Bindings[0].Value, env0.Bindings[1].Value, env0.Bindings[2].Value);
}

object g418_vector_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (vector? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'vector?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'vector?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsVector(env0.Bindings[0].Value);
}

object g420_vector_length(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (vector-length v)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'vector-length'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'vector-length'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return VectorLength(env0.Bindings[0].Value);
}

object g424_make_hash_table(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 0);
//(define (make-hash-table)
if(args.Length>0) throw new LunulaException("Too many arguments given to function 'make-hash-table'.  Expected 0 but got " + args.Length.ToString());if(args.Length<0) throw new LunulaException("Too few arguments given to function 'make-hash-table'.  Expected 0 but got " + args.Length.ToString());
return MakeHashTable();
}

object g426_hash_ref(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (hash-ref table key . default)
if(args.Length<2) throw new LunulaException("Too few arguments given to function 'hash-ref'.  Expected at least 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = ConsFromArray(args, 2);
// The optional default arrives as a list gathered from args[2] onward. Slot 2 is given that list
// with 0d and false, and its result becomes HashRef's third argument.
return HashRef(env0.Bindings[0].Value, env0.Bindings[1].Value, Bounce(((Procedure)env0.Parent.Bindings[2].Value).Call(new object[]{env0.Bindings[2].Value, 0d, false})));
}

object g433_hash_set_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (hash-set! table key value)
if(args.Length>3) throw new LunulaException("Too many arguments given to function 'hash-set!'.  Expected 3 but got " + args.Length.ToString());if(args.Length<3) throw new LunulaException("Too few arguments given to function 'hash-set!'.  Expected 3 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = args[2];
return HashSet(env0.Bindings[0].Value, env0.Bindings[1].Value, env0.Bindings[2].Value);
}

object g435_hash_remove_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (hash-remove! table key)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'hash-remove!'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'hash-remove!'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return HashRemove(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g437_length(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (length x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'length'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'length'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The three type tests run in this order, and the first match chooses the length function. A value
// that passes none of them yields false instead of an error.
if(!Equal(Bounce(((Procedure)env0.Parent.Bindings[76].Value).Call(new object[]{env0.Bindings[0].Value})), false)) return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[154].Value).Call(new object[]{env0.Bindings[0].Value})); }));
if(!Equal(Bounce(((Procedure)env0.Parent.Bindings[89].Value).Call(new object[]{env0.Bindings[0].Value})), false)) return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[127].Value).Call(new object[]{env0.Bindings[0].Value})); }));
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[148].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[149].Value).Call(new object[]{env0.Bindings[0].Value})); })) : false;
}

object g440_string_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'string?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'string?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsString(env0.Bindings[0].Value);
}

object g442_string__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (string=? a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'string=?'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'string=?'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return StringEquals(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g444_string_length(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string-length s)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'string-length'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'string-length'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return StringLength(env0.Bindings[0].Value);
}

object g446_string_append(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string-append . strings)
if(args.Length<0) throw new LunulaException("Too few arguments given to function 'string-append'.  Expected at least 0 but got " + args.Length.ToString());env0.Bindings[0].Value = ConsFromArray(args, 0);
// The seed is an empty string literal, and each pair is joined by StringAppend in g448.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[124].Value).Call(new object[]{new Procedure("anonymous", env0, g448_anonymous), env0.Bindings[0].Value, ""})); }));
}

object g448_anonymous(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(lambda (a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return StringAppend(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g449_string__list(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string->list s)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'string->list'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'string->list'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return StringToList(env0.Bindings[0].Value);
}

object g451_list__string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (list->string lst)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'list->string'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'list->string'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return ListToString(env0.Bindings[0].Value);
}

object g453_string__number(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string->number s)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'string->number'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'string->number'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return StringToNumber(env0.Bindings[0].Value);
}

object g455_string__symbol(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (string->symbol s)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'string->symbol'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'string->symbol'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return StringToSymbol(env0.Bindings[0].Value);
}

object g457_open_output_string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 0);
//(define (open-output-string)
if(args.Length>0) throw new LunulaException("Too many arguments given to function 'open-output-string'.  Expected 0 but got " + args.Length.ToString());if(args.Length<0) throw new LunulaException("Too few arguments given to function 'open-output-string'.  Expected 0 but got " + args.Length.ToString());
return OpenOutputString();
}

object g459_open_input_string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (open-input-string s)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'open-input-string'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'open-input-string'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return OpenInputString(env0.Bindings[0].Value);
}

object g461_get_output_string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (get-output-string port)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'get-output-string'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'get-output-string'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return GetOutputString(env0.Bindings[0].Value);
}

object g463_symbol__string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (symbol->string sym)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'symbol->string'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'symbol->string'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return SymbolToString(env0.Bindings[0].Value);
}

object g465_number__string(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (number->string n)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'number->string'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'number->string'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return NumberToString(env0.Bindings[0].Value);
}

object g467_boolean_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (boolean? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'boolean?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'boolean?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsBoolean(env0.Bindings[0].Value);
}

object g469_boolean__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (boolean=? a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'boolean=?'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'boolean=?'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return BooleanEquals(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g484_char_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (char? x)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'char?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'char?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsChar(env0.Bindings[0].Value);
}

object g486_char__(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (char=? a b)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'char=?'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'char=?'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return CharEquals(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g498_char_alphabetic_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (char-alphabetic? ch)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'char-alphabetic?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'char-alphabetic?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return IsCharAlphabetic(env0.Bindings[0].Value);
}

object g881_read_until_eof(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (read-until-eof port)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'read-until-eof'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'read-until-eof'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The form is read before both the end test and the recursion. Forms therefore come back in stream
// order, and the value that stops the loop is not included.
var form = Bounce(((Procedure)env0.Parent.Bindings[4].Value).Call(new object[]{env0.Bindings[0].Value}));
// The rest of the port is read, forced with Bounce, while the deferred call builds the result. The
// whole port is consumed before that call completes.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[6].Value).Call(new object[]{form})), false)) ? (object)null : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{form, Bounce(((Procedure)env0.Parent.Bindings[51].Value).Call(new object[]{env0.Bindings[0].Value}))})); }));
}

object g884_toplevel_defined_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (toplevel-defined? name)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'toplevel-defined?'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'toplevel-defined?'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
return ToplevelIsDefined(env0.Bindings[0].Value);
}

object g887_lookup_toplevel(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (lookup-toplevel name)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'lookup-toplevel'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'lookup-toplevel'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// The cast requires ToplevelIsDefined to return a bool. An undefined name goes to slot 23 with
// g889_lookup_toplevel, a format string and the name, instead of yielding a value.
return ((bool)ToplevelIsDefined(env0.Bindings[0].Value)) ? (object)ToplevelLookup(env0.Bindings[0].Value) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[23].Value).Call(new object[]{g889_lookup_toplevel, "~A is not defined", env0.Bindings[0].Value})); }));
}

object g891_define_toplevel(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (define-toplevel name value)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'define-toplevel'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'define-toplevel'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
return ToplevelDefine(env0.Bindings[0].Value, env0.Bindings[1].Value);
}

object g952_make_env(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 0);
//(define (make-env)
if(args.Length>0) throw new LunulaException("Too many arguments given to function 'make-env'.  Expected 0 but got " + args.Length.ToString());if(args.Length<0) throw new LunulaException("Too few arguments given to function 'make-env'.  Expected 0 but got " + args.Length.ToString());
// null is the empty environment. Every env-* function below tests env with slot 66 first and falls
// back to toplevel operations.
return null;
}

object g954_env_extend(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 1);
//(define (env-extend env)
if(args.Length>1) throw new LunulaException("Too many arguments given to function 'env-extend'.  Expected 1 but got " + args.Length.ToString());if(args.Length<1) throw new LunulaException("Too few arguments given to function 'env-extend'.  Expected 1 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];
// Extending places null in front of env as a new innermost frame. env itself is not modified.
return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{null, env0.Bindings[0].Value})); }));
}

object g956_env_lookup(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 2);
//(define (env-lookup env name)
if(args.Length>2) throw new LunulaException("Too many arguments given to function 'env-lookup'.  Expected 2 but got " + args.Length.ToString());if(args.Length<2) throw new LunulaException("Too few arguments given to function 'env-lookup'.  Expected 2 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];
// With no frames left, the name is resolved at toplevel: slot 215 decides, slot 139 fetches, and a
// miss goes to slot 23 with "No such binding ~A".
if(!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[0].Value})), false)) return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[215].Value).Call(new object[]{env0.Bindings[1].Value})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[139].Value).Call(new object[]{env0.Bindings[1].Value})); })) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[23].Value).Call(new object[]{g957_env_lookup, "No such binding ~A", env0.Bindings[1].Value})); }));
// Only the innermost frame, slot 26 of env, is searched here, through slot 125.
var binding = Bounce(((Procedure)env0.Parent.Bindings[125].Value).Call(new object[]{env0.Bindings[1].Value, Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))}));
// The test is on the entry found, not on its stored value, so a name bound to false is still
// found; slot 67 of the entry is the result. On a miss, slot 221 continues with the outer frames,
// slot 67 of env.
return (!Equal(binding, false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{binding})); })) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[221].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value})); }));
}

object g960_env_define(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (env-define env name value)
if(args.Length>3) throw new LunulaException("Too many arguments given to function 'env-define'.  Expected 3 but got " + args.Length.ToString());if(args.Length<3) throw new LunulaException("Too few arguments given to function 'env-define'.  Expected 3 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = args[2];
// At the outermost level the definition goes to toplevel through slot 216. Otherwise slot 92
// receives env and a frame built from the (name, value) entry and the current innermost frame. The
// change lands in the first frame of env, and the outer frames are not touched.
return (!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[0].Value})), false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[216].Value).Call(new object[]{env0.Bindings[1].Value, env0.Bindings[2].Value})); })) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[92].Value).Call(new object[]{env0.Bindings[0].Value, Bounce(((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[91].Value).Call(new object[]{env0.Bindings[1].Value, env0.Bindings[2].Value})), Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))}))})); }));
}

object g962_env_set_(LexicalEnvironment penv, object[] args) { var env0 = new LexicalEnvironment(penv, 3);
//(define (env-set! env name value)
if(args.Length>3) throw new LunulaException("Too many arguments given to function 'env-set!'.  Expected 3 but got " + args.Length.ToString());if(args.Length<3) throw new LunulaException("Too few arguments given to function 'env-set!'.  Expected 3 but got " + args.Length.ToString());env0.Bindings[0].Value = args[0];env0.Bindings[1].Value = args[1];env0.Bindings[2].Value = args[2];
// An unbound name at the outermost level is passed to slot 216, the same call env-define uses.
// env-set! on an unknown name therefore defines it at toplevel instead of failing.
if(!Equal(Bounce(((Procedure)env0.Parent.Bindings[66].Value).Call(new object[]{env0.Bindings[0].Value})), false)) return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[216].Value).Call(new object[]{env0.Bindings[1].Value, env0.Bindings[2].Value})); }));
var binding = Bounce(((Procedure)env0.Parent.Bindings[125].Value).Call(new object[]{env0.Bindings[1].Value, Bounce(((Procedure)env0.Parent.Bindings[26].Value).Call(new object[]{env0.Bindings[0].Value}))}));
// A found entry is changed through slot 93 with the new value. On a miss, slot 223 continues the
// search with slot 67 of env.
return (!Equal(binding, false)) ? (object)Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[93].Value).Call(new object[]{binding, env0.Bindings[2].Value})); })) : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(()=>{ return (((Procedure)env0.Parent.Bindings[223].Value).Call(new object[]{Bounce(((Procedure)env0.Parent.Bindings[67].Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value, env0.Bindings[2].Value})); }));
}
}
}
