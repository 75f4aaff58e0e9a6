/*
 * Runs a small script when Init is called: it prints "hello world!" and a newline, binds a
 * recursive factorial procedure at top level, then displays the formatted factorial of 10 and a
 * final newline. Procedures are found by top-level symbol lookup at the moment of each call, and
 * call results are passed through Lunula.Bounce.
 */
namespace Lunula
{
  public class g222____test_hello_world_lun : LunulaModule
  {
    LexicalEnvironment env = null;
    private object HwFactorial (LexicalEnvironment penv, object[] args)
    {
      // Creates a one-slot environment chained to penv to hold the single argument.
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
        throw new LunulaException("Too many arguments given to function 'hw-factorial'.  Expected 1 but got "+args.Length);
      if (args.Length < 1)
        throw new LunulaException("Too few arguments given to function 'hw-factorial'.  Expected 1 but got "+args.Length);
      env.Bindings[0].Value = args[0];
      // When (= n 0) is not true, this returns a Trampoline that applies * to n and the fact of
      // n-1, left for the caller's Bounce to run; otherwise it returns 1.0. For n=2: * 2 (fact 1),
      // fact 1 = * 1 (fact 0) = 1, giving 2.
      return ((Lunula.Equal(Lunula.Bounce((((Procedure)(Lunula.ToplevelLookupBinding(equalSymbol).Value))).Call(new object []{env.Bindings[0].Value, 0.0})),false)) ? (object)(new Trampoline((Procedure)(Lunula.ToplevelLookupBinding(timesSymbol).Value),new object []{env.Bindings[0].Value, Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(hwFactorialSymbol).Value))).Call(new object[]{Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(minusSymbol).Value))).Call(new object []{env.Bindings[0].Value, 1.0}))))}))))})) : (1.0));
    }

    private readonly Symbol formatSymbol = Symbol.Intern("format");
    private readonly Symbol minusSymbol = Symbol.Intern("-");
    private readonly Symbol timesSymbol = Symbol.Intern("*");
    private readonly Symbol equalSymbol = Symbol.Intern("=");
    private readonly Symbol hwFactorialSymbol = Symbol.Intern("hw-factorial");
    private readonly Symbol newlineSymbol = Symbol.Intern("newline");
    private readonly Symbol displaySymbol = Symbol.Intern("display");
    public override void Init()
    {
      var body = new System.Func<object>(() => {
      Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(displaySymbol).Value))).Call(new object[]{"hello world!"}))));
      Lunula.Bounce(((Procedure)(Lunula.ToplevelLookupBinding(newlineSymbol).Value)).Call(new object[]{}));
      // This binding has to come before the call on the next line, because the factorial body
      // finds itself, for recursion, through this symbol.
      Lunula.ToplevelLookupBinding(hwFactorialSymbol).Value = new Procedure("hw-factorial", env, new System.Func<LexicalEnvironment, object[], object>(HwFactorial));
      Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(displaySymbol).Value))).Call(new object []{Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(formatSymbol).Value))).Call(new object[]{"The factorial of ~A is ~A", 10.0, Lunula.Bounce((((((Procedure)(Lunula.ToplevelLookupBinding(hwFactorialSymbol).Value))).Call(new object []{10.0}))))}))))}))));
      return Lunula.Bounce(((Procedure)(Lunula.ToplevelLookupBinding(newlineSymbol).Value)).Call(new object[]{}));
      });
      body();
    }
  }
}
