/*
 * Compiled procedure bodies that share one calling shape: each takes a parent LexicalEnvironment
 * and an argument array, builds a child environment sized to its parameter count, copies the
 * arguments into its slots, and reaches shared procedures by fixed slot index in an ancestor
 * environment, with the number of Parent hops fixed by how deeply the caller's environment is
 * nested. A value counts as true whenever it is not Equal to false, and every call result goes
 * through Bounce before it is tested. A method either returns at once, hands the result to a
 * helper on its closure object, or defers the work by returning a pair tagged with
 * Symbol.TRAMPOLINE that holds a delegate. Several nested "anonymous" procedures form
 * short-circuit chains, where each new scope is a child of the one before, so every level adds one
 * Parent hop. A few methods return C# source text for literal values such as true, false, null and
 * escaped characters.
 */
using System;
namespace Lunula {
  public partial class Lunula {
    /// <summary>
    /// Runs a three-way test on its one argument: if procedure 62 accepts it, the result is an
    /// empty string; otherwise procedure 62 is applied to procedure 63's result on the argument,
    /// and the outcome picks between two closure helpers.
    /// </summary>
    private object g556_compile_contents(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.br closure = new Lunula.br();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           // The lookup goes two Parent hops because penv sits one level below the environment
           // that holds the shared slots; if this procedure were created directly in that
           // environment, index 62 would resolve in the wrong scope.
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[62].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return "";
           predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[62].Value;
           // When procedure 62 rejects procedure 63's result, closure.rb is chosen; when it
           // accepts it, closure.ra is chosen.
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Parent.Bindings[63].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.rb() : closure.ra(); }
    /// <summary>
    /// Follows the same test shape as g556_compile_contents but takes three arguments and reaches
    /// the shared slots with one Parent hop. In the first case it returns closure.rf rather than a
    /// fixed value.
    /// </summary>
    private object g552_compile_list_return_last(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bs closure = new Lunula.bs();
           closure.re = this;
           closure.env = (new LexicalEnvironment(penv, 3));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           closure.env.Bindings[2].Value = args[2];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           // The closure gets this instance in re, so its helpers can call back into this class.
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.rf();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[63].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.rh() : closure.rg(); }
    /// <summary>
    /// Follows the same three-way test on one argument as g556_compile_contents, but with a single
    /// Parent hop. It returns "" when procedure 62 accepts the argument.
    /// </summary>
    private object g550_comma_parameters(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bt closure = new Lunula.bt();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return "";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[63].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.rm() : closure.rl(); }
    /// <summary>
    /// Sorts one value into a case by trying each test in turn and returning at the first that
    /// accepts it. The order matters, because a value that passes several tests gets the result of
    /// the earliest one.
    /// </summary>
    private object g547_compile_self_evaluating(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bu closure = new Lunula.bu();
           closure.rp = this;
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           // Procedures 72, 71, 70 and 69 are tested in that order, each leading to its own
           // closure helper.
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Bindings[72].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.rq();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[71].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.rr();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[70].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.rs();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[69].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.rt();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           // Procedure 40 compares the argument with the literal true, false and null in turn, and
           // each match returns that keyword as source text.
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value, true })), false)) return "true";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value, false })), false)) return "false";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value, null })), false)) return "null";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[61].Value;
           // This is the last case; procedure 61 picks closure.ru when it accepts the value and
           // closure.rv otherwise.
           return Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.rv() : closure.ru(); }
    /// <summary>
    /// Turns a character value into the text of a C# character literal by comparing it, through
    /// procedure 40, with a fixed set of characters. Special characters get escape sequences.
    /// </summary>
    private object g545_compile_char(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bv closure = new Lunula.bv();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           // The returned strings are C# source text, so a space gives the three characters ' ',
           // and the single quote on the next test gives the four characters '\''.
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,' ' })), false)) return "' '";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\'' })), false)) return "'\\''";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\n' })), false)) return "'\\n'";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\\' })), false)) return "'\\\\'";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\n' })), false)) return "'\\r'";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\r' })), false)) return "'\\r'";
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           // A tab gives the four characters '\t'.
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value,'\t' })), false)) return "'\\t'";
           // Any character that matches none of the tests is handled by closure.sc.
           return closure.sc(); }
    /// <summary>
    /// Stores both arguments in a new scope and defers all work to closure.se through a trampoline
    /// pair, so nothing is computed until that pair is run.
    /// </summary>
    private object g543_compile_cons(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bw closure = new Lunula.bw();
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.se)); }
    /// <summary>
    /// Returns the first non-false result of applying procedures 72, 71, 135 and 69, in that order,
    /// to its argument, or false when all of them reject it. Later procedures are never called once
    /// an earlier one succeeds.
    /// </summary>
    private object g527_self_evaluating_(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           // The result of procedure 72 becomes the argument of g538, which decides whether to
           // stop or try the next procedure.
           return Bounce (new Procedure("anonymous", scope, g538_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Bindings[72].Value).Call(new object[] { scope.Bindings[0].Value })) })); }
    private object g538_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           // scope.Parent is g527's scope, so Parent.Bindings[0] is the original value, and the
           // shared slots sit one hop further up.
           return !Equal(scope.Bindings[0].Value, false) ? scope.Bindings[0].Value : Bounce (new Procedure("anonymous", scope, g539_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Bindings[71].Value).Call(new object[] { scope.Parent.Bindings[0].Value })) })); }
    private object g539_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           // One more level of nesting, so the original value is now two Parent hops away and
           // procedure 135 is three hops away.
           return !Equal(scope.Bindings[0].Value, false) ? scope.Bindings[0].Value : Bounce (new Procedure("anonymous", scope, g540_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Parent.Bindings[135].Value).Call(new object[] { scope.Parent.Parent.Bindings[0].Value })) })); }
    private object g540_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           // Procedure 69 is the last test in the chain; its result goes to g541.
           return !Equal(scope.Bindings[0].Value, false) ? scope.Bindings[0].Value : Bounce (new Procedure("anonymous", scope, g541_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Parent.Parent.Bindings[69].Value).Call(new object[] { scope.Parent.Parent.Parent.Bindings[0].Value })) })); }
    private object g541_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           // Either branch yields the argument itself, because the only other possible value is
           // false.
           return !Equal(scope.Bindings[0].Value, false) ? scope.Bindings[0].Value : false; }
    /// <summary>
    /// Branches on one argument in four ways: procedure 62 first, then a comparison of g522_else
    /// with procedure 85's result, and finally procedure 62 applied to procedure 63's result, which
    /// chooses between sj and si.
    /// </summary>
    private object g521_cond__if(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bx closure = new Lunula.bx();
           closure.sf = this;
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.sg();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[40].Value;
           // Procedure 40 receives the g522_else field and procedure 85's result on the argument;
           // a match sends control to closure.sh.
           if (!Equal(Bounce (predicate.Call(new object[] { g522_else, Bounce (((Procedure)closure.env.Parent.Bindings[85].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false)) return closure.sh();
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[62].Value;
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[63].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.sj() : closure.si(); }
    /// <summary>
    /// Checks its second argument with procedure 70, then passes procedure 116's result on the
    /// second argument and procedure 26 of the first argument on to g518.
    /// </summary>
    private object g516_compiler_env_define(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.LexicalEnvironment scope = (new LexicalEnvironment(penv, 2));
           scope.Bindings[0].Value = args[0];
           scope.Bindings[1].Value = args[1];
           // Procedure 147 gets procedure 70's verdict, a message string, and the argument itself.
           // Its result is discarded, so this line matters only for its side effects, and it runs
           // before any lookup is made.
           Bounce (((Procedure)scope.Parent.Bindings[147].Value).Call(new object[] { Bounce (((Procedure)scope.Parent.Bindings[70].Value).Call(new object[] { scope.Bindings[1].Value })), "~A is not a symbol", scope.Bindings[1].Value }));
           return Bounce (new Procedure("anonymous", scope, g518_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Bindings[116].Value).Call(new object[] { scope.Bindings[1].Value, Bounce (((Procedure)scope.Parent.Bindings[26].Value).Call(new object[] { scope.Bindings[0].Value })) })) })); }
    /// <summary>
    /// Receives the value computed by g516. If procedure 30 accepts it, the result comes from
    /// closure.sp; otherwise the result is false. The shared slots are two hops up because penv is
    /// g516's scope.
    /// </summary>
    private object g518_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.bz closure = new Lunula.bz();
           closure.so = this;
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[30].Value;
           return !Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.sp() : false; }
    /// <summary>
    /// Binds two arguments and two local procedures, "position" and "lookup", in one four-slot
    /// scope. It then runs two checks through procedure 147 and defers the rest to closure.sr.
    /// </summary>
    private object g505_compiler_env_lookup(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.ca closure = new Lunula.ca();
           closure.env = (new LexicalEnvironment(penv, 4));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           // The local procedures capture closure.env, so they can read both arguments and reach
           // each other through slots 2 and 3. They are bound before the checks and the
           // trampoline, so sr finds them in place.
           closure.env.Bindings[2].Value = new Procedure("position", closure.env, g506_position);
           closure.env.Bindings[3].Value = new Procedure("lookup", closure.env, g508_lookup);
           // The first check passes procedure 30 of procedure 138's result, taken on the second
           // argument and g513_or, to procedure 147. The second check passes procedure 70's
           // verdict on the same argument.
           Bounce (((Procedure)closure.env.Parent.Bindings[147].Value).Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[30].Value).Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[138].Value).Call(new object[] { closure.env.Bindings[1].Value, g513_or })) })) }));
           Bounce (((Procedure)closure.env.Parent.Bindings[147].Value).Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[70].Value).Call(new object[] { closure.env.Bindings[1].Value })) }));
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.sr)); }
    /// <summary>
    /// Runs inside g505's scope, so the shared slots are two hops up. Procedure 62 on the first
    /// argument picks st; otherwise procedure 62 on procedure 26's result picks sv when it rejects
    /// that result and su when it accepts it.
    /// </summary>
    private object g508_lookup(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cb closure = new Lunula.cb();
           closure.ss = this;
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[62].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[0].Value })), false)) return closure.st();
           predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[62].Value;
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Parent.Bindings[26].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.sv() : closure.su(); }
    /// <summary>
    /// Stores its argument and defers all work to closure.sy.
    /// </summary>
    private object g511_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cc closure = new Lunula.cc();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.sy)); }
    /// <summary>
    /// Branches only on whether its argument is false, choosing closure.sz for any other value and
    /// closure.ta for false.
    /// </summary>
    private object g510_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cd closure = new Lunula.cd();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           return !Equal(closure.env.Bindings[0].Value, false) ? closure.sz() : closure.ta(); }
    /// <summary>
    /// Binds two arguments and a local procedure "pos" that can see them, then defers to
    /// closure.tc, which is where pos is expected to be used.
    /// </summary>
    private object g506_position(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.ce closure = new Lunula.ce();
           closure.env = (new LexicalEnvironment(penv, 3));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           closure.env.Bindings[2].Value = new Procedure("pos", closure.env, g507_pos);
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.tc)); }
    /// <summary>
    /// Nested inside position, which is itself inside g505's scope, so the shared slots are three
    /// hops up. The result is false whenever procedure 62 accepts the second argument.
    /// </summary>
    private object g507_pos(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cf closure = new Lunula.cf();
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Parent.Parent.Bindings[62].Value;
           if (!Equal(Bounce (predicate.Call(new object[] { closure.env.Bindings[1].Value })), false)) return false;
           // The predicate here is position's first argument, not a shared slot, so that argument
           // must be a Procedure or the cast fails. It is applied to procedure 26's result on
           // pos's second argument.
           predicate = (Lunula.Procedure)closure.env.Parent.Bindings[0].Value;
           // When the predicate rejects that value, closure.te is chosen; when it accepts it,
           // closure.td is chosen.
           return Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[] { closure.env.Bindings[1].Value })) })), false) ? closure.te() : closure.td(); }
    /// <summary>
    /// Returns a new pair whose first part is null and whose second part is the given argument.
    /// </summary>
    private object g503_compiler_env_extend(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return Lunula.Cons.MakeCons(null, scope.Bindings[0].Value); }
    /// <summary>
    /// Stores its argument and defers all work to closure.tg.
    /// </summary>
    private object g501_compiler_env_toplevel_(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cg closure = new Lunula.cg();
           closure.env = (new LexicalEnvironment(penv, 1));
           closure.env.Bindings[0].Value = args[0];
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.tg)); }
    /// <summary>
    /// Returns a new pair with null in both parts.
    /// </summary>
    private object g498_make_compiler_environment(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 0));
           return Lunula.Cons.MakeCons(null, null); }
    /// <summary>
    /// Collects every argument after the first into a cons list, then passes two values on to g495:
    /// a message and the rest of the list.
    /// </summary>
    private object g494_compiler_assert(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.LexicalEnvironment scope = (new LexicalEnvironment(penv, 2));
           scope.Bindings[0].Value = args[0];
           scope.Bindings[1].Value = ConsFromArray(args, 1);
           // If procedure 61 accepts the collected list, the message is procedure 26 of the list
           // and the remainder is procedure 63 of it; otherwise the message is "assert failed!"
           // and the remainder is null. Procedure 61 is called twice on the same list.
           return Bounce (new Procedure("anonymous", scope, g495_anonymous).Call(new object[] { Equal(Bounce (((Procedure)scope.Parent.Bindings[61].Value).Call(new object[] { scope.Bindings[1].Value })), false) ? "assert failed!" : Bounce (((Procedure)scope.Parent.Bindings[26].Value).Call(new object[] { scope.Bindings[1].Value })), Equal(Bounce (((Procedure)scope.Parent.Bindings[61].Value).Call(new object[] { scope.Bindings[1].Value })), false) ? null : Bounce (((Procedure)scope.Parent.Bindings[63].Value).Call(new object[] { scope.Bindings[1].Value })) })); }
    /// <summary>
    /// Receives the message and remainder from g494, but the test reads Parent.Bindings[0], which
    /// is g494's first argument. If procedure 30 accepts that argument, the result comes from
    /// closure.ti; otherwise it is false.
    /// </summary>
    private object g495_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.ch closure = new Lunula.ch();
           closure.th = this;
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           Procedure predicate = (Lunula.Procedure)closure.env.Parent.Parent.Bindings[30].Value;
           return !Equal(Bounce (predicate.Call(new object[] { closure.env.Parent.Bindings[0].Value })), false) ? closure.ti() : false; }
    /// <summary>
    /// Uses a zero-slot scope because it takes no arguments.
    /// </summary>
    private object g491_compiler_gensym(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.ci closure = new Lunula.ci();
           closure.env = (new LexicalEnvironment(penv, 0));
           // Slot 145 of the parent is shared by every call. It is replaced with procedure 119's
           // result on its old value and 1d before the trampoline is built, so the update happens
           // at call time even if tk runs later.
           Binding counter = closure.env.Parent.Bindings[145];
           counter.Value = Bounce (((Procedure)closure.env.Parent.Bindings[119].Value).Call(new object[] { closure.env.Parent.Bindings[145].Value, 1d }));
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.tk)); }
    /// <summary>
    /// Returns true exactly when procedure 40 matches its argument against false, and returns false
    /// for any other argument.
    /// </summary>
    private object g487_not(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return Equal(Bounce (((Procedure)scope.Parent.Bindings[40].Value).Call(new object[] { scope.Bindings[0].Value, false })), false) ? false : true; }
    /// <summary>
    /// Computes procedure 61 on the first argument AND procedure 61 on the second argument through
    /// g477 and g478, short-circuiting when the first is false. The combined verdict picks
    /// closure.tm when it is true and closure.tn when it is false.
    /// </summary>
    private object g470_equal_(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.cj closure = new Lunula.cj();
           closure.tl = this;
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           // g477 is given closure.env so that it can reach the second argument as
           // Parent.Bindings[1].
           Procedure predicate = new Procedure("anonymous", closure.env, g477_anonymous);
           return !Equal(Bounce (predicate.Call(new object[] { Bounce (((Procedure)closure.env.Parent.Bindings[61].Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.tm() : closure.tn(); }
    /// <summary>
    /// Expects penv to hold two values in slots 0 and 1, with the shared slots one hop above it. A
    /// false argument is returned as is; otherwise procedure 117 is applied to procedure 63 of each
    /// stored value, and g486 turns that result into a plain true.
    /// </summary>
    private object g485_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return Equal(scope.Bindings[0].Value, false) ? scope.Bindings[0].Value : Bounce (new Procedure("anonymous", scope, g486_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Bindings[117].Value).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Bindings[63].Value).Call(new object[] { scope.Parent.Bindings[0].Value })), Bounce (((Procedure)scope.Parent.Parent.Bindings[63].Value).Call(new object[] { scope.Parent.Bindings[1].Value })) })) })); }
    /// <summary>
    /// Turns any non-false value into true and leaves false unchanged.
    /// </summary>
    private object g486_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return !Equal(scope.Bindings[0].Value, false) ? true : scope.Bindings[0].Value; }
    /// <summary>
    /// A false result from procedure 61 on the first argument is returned at once, so procedure 61
    /// never runs on the second argument in that case.
    /// </summary>
    private object g477_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return !Equal(scope.Bindings[0].Value, false) ? Bounce (new Procedure("anonymous", scope, g478_anonymous).Call(new object[] { Bounce (((Procedure)scope.Parent.Parent.Bindings[61].Value).Call(new object[] { scope.Parent.Bindings[1].Value })) })) : scope.Bindings[0].Value; }
    /// <summary>
    /// Any non-false value becomes true and false stays false, so g470 always tests a plain
    /// boolean.
    /// </summary>
    private object g478_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
           LexicalEnvironment scope = (new LexicalEnvironment(penv, 1));
           scope.Bindings[0].Value = args[0];
           return !Equal(scope.Bindings[0].Value, false) ? true : scope.Bindings[0].Value; }
    /// <summary>
    /// Stores both arguments and defers all work to closure.tp.
    /// </summary>
    private object g468_eqv_(Lunula.LexicalEnvironment penv, object[] args) {
           Lunula.ck closure = new Lunula.ck();
           closure.env = (new LexicalEnvironment(penv, 2));
           closure.env.Bindings[0].Value = args[0];
           closure.env.Bindings[1].Value = args[1];
           return Lunula.Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.tp)); }
  }
}
