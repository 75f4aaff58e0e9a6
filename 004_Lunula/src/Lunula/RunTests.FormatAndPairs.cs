/*
 * Provides pair accessors built from shorter accessors, pair mutators and constructors, a list
 * test, port wrappers and the first steps of a format routine; each is a method taking a parent
 * environment and an argument array. Most methods create a LexicalEnvironment with one slot per
 * parameter under the given parent, throw LunulaException when the argument count is wrong, copy
 * the arguments into those slots and then compute the result from the slots. Composed accessors
 * resolve other procedures through ToplevelLookupBinding at call time, run the inner call at once
 * through Bounce and return the outer call as a Trampoline holding the procedure and its argument
 * array. Format flows from g288_format into g289_anonymous and then into g290_loop, and the
 * directive checks flow from g291_anonymous through g302_anonymous to g305_anonymous; each inner
 * closure reads its creator's slots through env.Parent.
 */
namespace Lunula
{
  public partial class g2143____test_run_tests_lun : LunulaModule
  {
    /// <summary>
    /// Applies the g350_cdar binding to the argument straight away, then returns a Trampoline that
    /// will apply the g309_cadr binding to that result, so the outer call is not made inside this
    /// method.
    /// </summary>
    object g398_caddar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      // The too-many check runs before the too-few check, and the environment is already built by
      // then; with two arguments the message ends "Expected 1 but got 2".
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caddar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caddar'.  Expected 1 but got " + args.Length);
      // Slot 0 holds the argument, and the inner call below reads it back from the slot rather
      // than from args.
      env.Bindings[0].Value = args[0];
      // Both procedures are looked up on every call, so rebinding either top-level name changes
      // what this method composes without recompiling it.
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g309_cadr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g350_cdar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Applies the g309_cadr binding twice: once now through Bounce on the argument, and once more
    /// as the pending Trampoline on that result.
    /// </summary>
    object g395_cadadr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cadadr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cadadr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g309_cadr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g309_cadr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g345_caar binding on the argument; the outer step, left pending in the
    /// Trampoline, is the g309_cadr binding.
    /// </summary>
    object g392_cadaar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cadaar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cadaar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g309_cadr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g345_caar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Runs the g299_cddr binding on the argument now, then defers the g345_caar binding on its
    /// result through the returned Trampoline.
    /// </summary>
    object g389_caaddr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caaddr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caaddr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g345_caar).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g299_cddr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g350_cdar binding; the deferred outer step is the g345_caar binding.
    /// </summary>
    object g386_caadar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caadar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caadar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g345_caar).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g350_cdar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g309_cadr binding; the deferred outer step is the g345_caar binding.
    /// </summary>
    object g383_caaadr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caaadr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caaadr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g345_caar).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g309_cadr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Uses the g345_caar binding for both steps: the inner one runs now, the outer one is returned
    /// as a Trampoline.
    /// </summary>
    object g380_caaaar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caaaar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caaaar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g345_caar).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g345_caar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g299_cddr binding; the deferred outer step is the g241_cdr binding.
    /// </summary>
    object g377_cdddr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cdddr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cdddr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g299_cddr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g350_cdar binding; the deferred outer step is the g241_cdr binding.
    /// </summary>
    object g374_cddar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cddar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cddar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g350_cdar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g309_cadr binding; the deferred outer step is the g241_cdr binding.
    /// </summary>
    object g371_cdadr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cdadr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cdadr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g309_cadr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g345_caar binding; the deferred outer step is the g241_cdr binding.
    /// </summary>
    object g368_cdaar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cdaar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cdaar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g345_caar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g299_cddr binding; the deferred outer step is the g78_car binding.
    /// </summary>
    object g365_caddr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caddr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caddr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g299_cddr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g350_cdar binding; the deferred outer step is the g78_car binding.
    /// </summary>
    object g362_cadar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cadar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cadar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g350_cdar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g309_cadr binding; the deferred outer step is the g78_car binding.
    /// </summary>
    object g359_caadr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caadr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caadr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g309_cadr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Inner step is the g345_caar binding; the deferred outer step is the g78_car binding.
    /// </summary>
    object g356_caaar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caaar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caaar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g345_caar).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Applies the g241_cdr binding twice, the second time through the returned Trampoline.
    /// </summary>
    object g353_cddr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cddr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cddr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g241_cdr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Runs the g78_car binding on the argument now and defers the g241_cdr binding on that result.
    /// </summary>
    object g351_cdar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cdar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cdar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g241_cdr).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g78_car).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Runs the g241_cdr binding on the argument now and defers the g78_car binding on that result,
    /// the reverse order of g351_cdar.
    /// </summary>
    object g348_cadr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cadr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cadr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g241_cdr).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Applies the g78_car binding twice, the second time through the returned Trampoline.
    /// </summary>
    object g346_caar (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'caar'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'caar'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
        (Procedure)ToplevelLookupBinding(g78_car).Value,
        new object[] {(
              Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g78_car).Value)).Call (new object[] { env.Bindings[0].Value }))) }
        );
    }
    /// <summary>
    /// Unlike the composed accessors, this returns Cons.Cdr of the slot value directly, with no
    /// Trampoline and no top-level lookup.
    /// </summary>
    object g343_cdr (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cdr'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cdr'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return Cons.Cdr(env.Bindings[0].Value);
    }
    /// <summary>
    /// Returns Cons.Car of the slot value directly; whatever Cons.Car does with a non-pair is what
    /// the caller sees.
    /// </summary>
    object g341_car (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'car'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'car'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return Cons.Car(env.Bindings[0].Value);
    }
    /// <summary>
    /// Takes exactly two arguments, the pair in slot 0 and the new value in slot 1, and returns
    /// whatever Cons.SetCdr returns.
    /// </summary>
    object g339_set_cdr_ (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length > 2)
        throw new LunulaException("Too many arguments given to function 'set-cdr!'.  Expected 2 but got " + args.Length);
      if(args.Length < 2)
        throw new LunulaException("Too few arguments given to function 'set-cdr!'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return Cons.SetCdr(env.Bindings[0].Value, env.Bindings[1].Value);
    }
    /// <summary>
    /// Same two-slot layout as g339_set_cdr_, passing slot 0 and slot 1 to Cons.SetCar and
    /// returning its result.
    /// </summary>
    object g336_set_car_ (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length > 2)
        throw new LunulaException("Too many arguments given to function 'set-car!'.  Expected 2 but got " + args.Length);
      if(args.Length < 2)
        throw new LunulaException("Too few arguments given to function 'set-car!'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return Cons.SetCar(env.Bindings[0].Value, env.Bindings[1].Value);
    }
    /// <summary>
    /// Exactly two arguments, which become the two parts handed to MakeCons in slot order.
    /// </summary>
    object g333_cons (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length > 2)
        throw new LunulaException("Too many arguments given to function 'cons'.  Expected 2 but got " + args.Length);
      if(args.Length < 2)
        throw new LunulaException("Too few arguments given to function 'cons'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return MakeCons(env.Bindings[0].Value, env.Bindings[1].Value);
    }
    /// <summary>
    /// Applies the g237_cons_ binding to the argument now and passes that result to the
    /// g328_anonymous closure, which is built over this frame so it can still reach the original
    /// argument.
    /// </summary>
    object g325_list_ (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'list?'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'list?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline (
      new Procedure ("anonymous", env, g328_anonymous),
      new object[] {(
            Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g237_cons_).Value)).Call (new object[] { env.Bindings[0].Value })))});
    }
    /// <summary>
    /// Slot 0 holds the g237_cons_ result, and env.Parent slot 0 holds the argument given to
    /// g325_list_.
    /// </summary>
    object g328_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // If the g237_cons_ result is anything other than false, it is returned unchanged; only when
      // it is false is the g240_null_ binding applied to the original argument, and that result is
      // passed to g331_anonymous as a Trampoline.
      return Equal(env.Bindings[0].Value, false) ? new Trampoline (
      new Procedure ("anonymous", env, g331_anonymous),
      new object[] {(
            Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g240_null_).Value)).Call (new object[] { env.Parent.Bindings[0].Value })))}) : env.Bindings[0].Value;    }
    /// <summary>
    /// Receives the g240_null_ result from g328_anonymous as its single argument.
    /// </summary>
    object g331_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // A false argument yields false and any other value is returned as is, so the g240_null_
      // result passes through unchanged.
      return Equal(env.Bindings[0].Value, false) ? false : env.Bindings[0].Value;
    }

    /// <summary>
    /// Returns IsNull of the argument directly, with no Trampoline.
    /// </summary>
    object g322_null_ (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'null?'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'null?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (IsNull(env.Bindings[0].Value));
    }
    /// <summary>
    /// Returns IsCons of the argument directly, with no Trampoline.
    /// </summary>
    object g318_cons_ (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'cons?'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'cons?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (IsCons(env.Bindings[0].Value));
    }
    /// <summary>
    /// Thin wrapper: checks for one argument and returns CloseOutputPort's result for it.
    /// </summary>
    object g315_close_output_port (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'close-output-port'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'close-output-port'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (CloseOutputPort(env.Bindings[0].Value));
    }
    /// <summary>
    /// Thin wrapper: checks for one argument and returns OpenFileOutputPort's result for it.
    /// </summary>
    object g313_open_file_output_port (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'open-file-output-port'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'open-file-output-port'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (OpenFileOutputPort(env.Bindings[0].Value));
    }
    /// <summary>
    /// Variadic: at least one argument is required, there is no upper bound, and the frame always
    /// has two slots whatever the argument count.
    /// </summary>
    object g288_format (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'format'.  Expected at least 1 but got " + args.Length);
      // Slot 0 is the format string, which g289_anonymous later reads through env.Parent.
      env.Bindings[0].Value = args[0];
      // With args ("~a ~s", x, y), args.Length is 3 and ConsFromArray starting at index 1 covers x
      // and y; with a single argument, it starts past the end of the array.
      env.Bindings[1].Value = ConsFromArray(args, 1);
      // Calls the g281_open_output_string binding with no arguments and passes its result to
      // g289_anonymous, whose closure environment is this frame.
      return new Trampoline (
      new Procedure ("anonymous", env, g289_anonymous),
      new object[] {(
            Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g281_open_output_string).Value)).Call (new object[] { })))});
    }
    /// <summary>
    /// Declares one parameter but allocates two slots: slot 0 holds the value from
    /// open-output-string and slot 1 holds the loop closure created below.
    /// </summary>
    object g289_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // The loop procedure is closed over this same env, so code running in a loop frame finds the
      // loop procedure and the slot 0 value one parent up; slot 1 must be filled before the
      // Trampoline reads it.
      env.Bindings[1].Value = new Procedure ("loop", env, g290_loop);
      // Starts loop with two arguments: the g220_string__list binding applied to the format string
      // from the parent frame, and the trailing-argument list from the parent's slot 1.
      return new Trampoline ((Procedure)env.Bindings[1].Value,
      new object[] {(
            Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g220_string__list).Value)).Call (new object[] { env.Parent.Bindings[0].Value }))), env.Parent.Bindings[1].Value});
}
    /// <summary>
    /// Slot 0 is the remaining sequence produced from the format string and slot 1 is the remaining
    /// trailing arguments; both are read by the helpers through env.
    /// </summary>
    object g290_loop (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 2);
      if(args.Length > 2)
        throw new LunulaException("Too many arguments given to function 'loop'.  Expected 2 but got " + args.Length);
      if(args.Length < 2)
        throw new LunulaException("Too few arguments given to function 'loop'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      // When the g240_null_ test gives false, the g78_car binding takes the first element and the
      // g91_char__ binding compares it with '~': false goes to FormatLoopChar, otherwise
      // FormatLoopDirective. A non-false null test goes to FormatLoopEnd. For example, a first
      // element of '~' picks FormatLoopDirective, and an exhausted sequence ends in FormatLoopEnd.
      return Equal(Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g240_null_).Value)).Call (new object[] { env.Bindings[0].Value })), false) ? (Equal(
       Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g91_char__).Value)).Call (new object[] {(Bounce( ((Procedure)((Procedure)ToplevelLookupBinding(g78_car).Value)).Call (new object[] { env.Bindings[0].Value }))), '~'})), false) ? FormatLoopChar(env) : FormatLoopDirective(env)) : FormatLoopEnd(env);
    }
    /// <summary>
    /// Picks a directive handler from the value in slot 0, and each handler receives this env.
    /// </summary>
    object g291_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // Tests run in a fixed order and the first non-false one wins: g294_anonymous on the eq?
      // result against 'a', then g302_anonymous on the result against 's', then '%', then '~', and
      // FormatDirectiveOther when all are false. For example, '%' reaches FormatDirectivePercent
      // only after the first two tests give false.
      return Equal(Bounce(new Procedure ("anonymous", env, g294_anonymous).Call (new object[] {(
 Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g135_eq_).Value)).Call (new object[] {env.Bindings[0].Value, 'a'})))})), false) ? (Equal(Bounce(new Procedure ("anonymous", env, g302_anonymous).Call (new object[] {(
 Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g135_eq_).Value)).Call (new object[] {env.Bindings[0].Value, 's'})))})), false) ? (Equal(
       Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g135_eq_).Value)).Call (new object[] {env.Bindings[0].Value, '%'})), false) ? (Equal(
       Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g135_eq_).Value)).Call (new object[] {env.Bindings[0].Value, '~'})), false) ? FormatDirectiveOther(env) : FormatDirectiveTilde(env)) : FormatDirectivePercent(env)) : FormatDirectiveS(env)) : FormatDirectiveA(env);
    }
    /// <summary>
    /// Last step of the 's' check: it receives the eq? result against 'S' and returns false for
    /// false, otherwise the value itself.
    /// </summary>
    object g305_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return Equal(env.Bindings[0].Value, false) ? false : env.Bindings[0].Value;
  }
    /// <summary>
    /// Receives the eq? result against 's'; env.Parent is the g291_anonymous frame, so env.Parent
    /// slot 0 is the value being dispatched on.
    /// </summary>
    object g302_anonymous (Lunula.LexicalEnvironment penv, object[] args)
    {
      var env = new LexicalEnvironment(penv, 1);
      if(args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if(args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // A non-false 's' result is returned at once; otherwise the same value is compared with 'S',
      // and that result goes through g305_anonymous as a Trampoline. As a result, 's' and 'S' both
      // lead g291_anonymous to FormatDirectiveS.
      return Equal(env.Bindings[0].Value, false) ? new Trampoline
(new Procedure ("anonymous", env, g305_anonymous),
new object[] {(
 Bounce(((Procedure)((Procedure)ToplevelLookupBinding(g135_eq_).Value)).Call (new object[] {env.Parent.Bindings[0].Value, 'S'})))}) : env.Bindings[0].Value;
  }
}
}
