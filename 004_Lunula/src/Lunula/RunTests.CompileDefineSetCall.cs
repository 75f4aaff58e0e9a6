/*
 * Compiles Lunula forms into C# source text, and expands quasiquote templates into forms that
 * build lists. Every method checks its argument count, binds the arguments into a fresh
 * LexicalEnvironment frame and fetches helpers such as car, format, compile-form and
 * compile-lookup through ToplevelLookupBinding. Nested calls are forced with Lunula.Bounce, while
 * the final call is returned as an unforced Lunula.Trampoline for the caller to bounce. Each
 * anonymous helper is wrapped in a Procedure whose environment is its creator's frame, so it reads
 * the outer form and compiler environment through frame.Parent. Several generators take a third
 * flag that chooses between emitting a Trampoline and emitting a call that is bounced at once.
 */
namespace Lunula
{
 public partial class g2143____test_run_tests_lun: LunulaModule
  {
   /// <summary>
   /// Expands one quasiquote template x. A non-pair becomes (quote x), and (unquote e) becomes e. A
   /// pair whose head is (unquote-splicing e) becomes (append e rest), and any other pair becomes
   /// (cons head rest); head and rest are expanded by recursive calls. Example: (a (unquote b))
   /// gives (cons (quote a) (cons b R)), where R is the expansion of the empty tail.
   /// </summary>
   private object g1018_expand_quasiquote( Lunula.LexicalEnvironment penv, object[] args )
   {
    // Slot 0 of this frame holds the template. g1023_anonymous reads it through its own frame's
    // Parent, so the slot index must stay in step with that method.
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    // The frame is allocated before the arity check. Any count other than one throws
    // LunulaException naming the function and the count received.
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'expand-quasiquote'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'expand-quasiquote'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    Lunula.Procedure pairTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g237_cons_).Value;
    object[] callArgs = new object[1];
    callArgs[0] = frame.Bindings[0].Value;
    Lunula.Trampoline result;
    // Only a result that Lunula.Equal matches with false counts as false. Every other value takes
    // the else branch, so only a template rejected by the g237_cons_ test is quoted whole.
    // Example: the symbol a becomes (quote a).
    if ( Lunula.Equal(Lunula.Bounce(pairTest.Call(callArgs)), false) )
    {
     Lunula.Procedure quoteList = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g168_list).Value;
     callArgs = new object[2];
     callArgs[0] = this.g113_quote;
     callArgs[1] = frame.Bindings[0].Value;
     // Returned unforced, so the list call runs as a tail call when the caller bounces this
     // Trampoline.
     result = new Lunula.Trampoline(quoteList, callArgs);
    }
    else
    {
     Lunula.Procedure unquoteTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g135_eq_).Value;
     callArgs = new object[2];
     // unquoteArgs aliases callArgs. Filling slot 0 here and slot 1 below builds one argument
     // array for the g135_eq_ test, which compares (car x) with the unquote symbol.
     object[] unquoteArgs = callArgs;
     int unquoteIndex = 0;
     Lunula.Procedure unquoteCar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value;
     object[] innerArgs = new object[1];
     innerArgs[0] = frame.Bindings[0].Value;
     unquoteArgs[unquoteIndex] = Lunula.Bounce(unquoteCar.Call(innerArgs));
     callArgs[1] = this.g1019_unquote;
     // When (car x) is not unquote, the unquote-splicing check comes next. When it is unquote, the
     // final else branch returns (cadr x).
     if ( Lunula.Equal(Lunula.Bounce(unquoteTest.Call(callArgs)), false) )
     {
      Lunula.Procedure splicingTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g135_eq_).Value;
      callArgs = new object[2];
      object[] splicingArgs = callArgs;
      int splicingIndex = 0;
      Lunula.Procedure splicingCar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value;
      innerArgs = new object[1];
      innerArgs[0] = frame.Bindings[0].Value;
      splicingArgs[splicingIndex] = Lunula.Bounce(splicingCar.Call(innerArgs));
      callArgs[1] = this.g1020_unquote_splicing;
      // A template that is itself an unquote-splicing form has no enclosing list to splice into,
      // so it goes to the error branch. Only other pairs reach the element check below.
      if ( Lunula.Equal(Lunula.Bounce(splicingTest.Call(callArgs)), false) )
      {
       // A closure over this frame that finishes the test (and (g237_cons_ (car x)) (eq? (caar x)
       // unquote-splicing)). It receives the first test's result as its argument and reads x
       // through frame.Parent.
       Lunula.Procedure headSplicingTest = new Lunula.Procedure("anonymous", frame, new
       System.Func<Lunula.LexicalEnvironment, object[], object>(this.g1023_anonymous));
       callArgs = new object[1];
       object[] headTestArgs = callArgs;
       int headTestIndex = 0;
       Lunula.Procedure headPairTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g237_cons_).Value;
       innerArgs = new object[1];
       object[] headPairArgs = innerArgs;
       int headPairIndex = 0;
       Lunula.Procedure headCar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value;
       object[] deepArgs = new object[1];
       deepArgs[0] = frame.Bindings[0].Value;
       headPairArgs[headPairIndex] = Lunula.Bounce(headCar.Call(deepArgs));
       // The arrays are filled from the inside out. car of x is computed first, then the
       // g237_cons_ test runs on it, and that result becomes the closure's only argument.
       headTestArgs[headTestIndex] = Lunula.Bounce(headPairTest.Call(innerArgs));
       // False means the first element is not a splice, so the head and tail are expanded
       // separately.
       if ( Lunula.Equal(Lunula.Bounce(headSplicingTest.Call(callArgs)), false) )
       {
        Lunula.Procedure consList = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g168_list).Value;
        callArgs = new object[3];
        callArgs[0] = this.g59_cons;
        object[] consHeadArgs = callArgs;
        int consHeadIndex = 1;
        Lunula.Procedure expandHead = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1017_expand_quasiquote).Value;
        innerArgs = new object[1];
        object[] expandHeadArgs = innerArgs;
        int expandHeadIndex = 0;
        Lunula.Procedure formCar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value;
        deepArgs = new object[1];
        deepArgs[0] = frame.Bindings[0].Value;
        expandHeadArgs[expandHeadIndex] = Lunula.Bounce(formCar.Call(deepArgs));
        // The recursive expansions are forced with Bounce because they become argument values.
        // Each level of template nesting therefore adds C# stack depth, unlike the final list
        // call, which is returned.
        consHeadArgs[consHeadIndex] = Lunula.Bounce(expandHead.Call(innerArgs));
        object[] consTailArgs = callArgs;
        int consTailIndex = 2;
        Lunula.Procedure expandTail = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1017_expand_quasiquote).Value;
        innerArgs = new object[1];
        object[] expandTailArgs = innerArgs;
        int expandTailIndex = 0;
        Lunula.Procedure formCdr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g241_cdr).Value;
        deepArgs = new object[1];
        deepArgs[0] = frame.Bindings[0].Value;
        expandTailArgs[expandTailIndex] = Lunula.Bounce(formCdr.Call(deepArgs));
        consTailArgs[consTailIndex] = Lunula.Bounce(expandTail.Call(innerArgs));
        // Builds (cons H T) with the g59_cons symbol first. Example: x = (a b) gives (cons (quote
        // a) T), where T is the expansion of (b).
        result = new Lunula.Trampoline(consList, callArgs);
       }
       else
       {
        // Splice case. For x = ((unquote-splicing c) d) this builds (append c E): c is taken
        // unexpanded from cadar of x, and E is the expansion of (d).
        Lunula.Procedure appendList = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g168_list).Value;
        callArgs = new object[3];
        callArgs[0] = this.g435_append;
        object[] appendHeadArgs = callArgs;
        int appendHeadIndex = 1;
        Lunula.Procedure spliceCadar = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g361_cadar).Value;
        innerArgs = new object[1];
        innerArgs[0] = frame.Bindings[0].Value;
        appendHeadArgs[appendHeadIndex] = Lunula.Bounce(spliceCadar.Call(innerArgs));
        object[] appendTailArgs = callArgs;
        int appendTailIndex = 2;
        Lunula.Procedure expandRest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1017_expand_quasiquote).Value;
        innerArgs = new object[1];
        object[] expandRestArgs = innerArgs;
        int expandRestIndex = 0;
        Lunula.Procedure restCdr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g241_cdr).Value;
        deepArgs = new object[1];
        deepArgs[0] = frame.Bindings[0].Value;
        expandRestArgs[expandRestIndex] = Lunula.Bounce(restCdr.Call(deepArgs));
        // Only the tail is expanded again; the spliced expression is left as written.
        appendTailArgs[appendTailIndex] = Lunula.Bounce(expandRest.Call(innerArgs));
        result = new Lunula.Trampoline(appendList, callArgs);
       }
      }
      else
      {
       // The error procedure receives the g1017_expand_quasiquote symbol and a message. It is
       // returned as the tail call, not thrown here.
       Lunula.Procedure errorProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g74_error).Value;
       callArgs = new object[2];
       callArgs[0] = this.g1017_expand_quasiquote;
       callArgs[1] = "unquote-splicing not inside list";
       result = new Lunula.Trampoline(errorProc, callArgs);
      }
     }
     else
     {
      // Unquote case. For x = (unquote e) the result is e itself, reached through a tail call to
      // cadr, so e is evaluated instead of quoted.
      Lunula.Procedure unquotedCadr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g309_cadr).Value;
      callArgs = new object[1];
      callArgs[0] = frame.Bindings[0].Value;
      result = new Lunula.Trampoline(unquotedCadr, callArgs);
     }
    }
    return result;
   }
   /// <summary>
   /// Second half of the splice test built in expand-quasiquote. A false argument, meaning (car x)
   /// failed the g237_cons_ test, is returned unchanged. Otherwise it compares caar of the template
   /// with the unquote-splicing symbol and passes that result to g1026_anonymous as a tail call.
   /// </summary>
   private object g1023_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    // frame.Parent is the expand-quasiquote frame, so Parent.Bindings[0] is the template x. caar
    // is reached only after (car x) has passed the g237_cons_ test.
    return !Lunula.Equal(frame.Bindings[0].Value, false) ? new
    Lunula.Trampoline(new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g1026_anonymous)), new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g135_eq_).Value).Call(new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g345_caar).Value).Call(new
    object[] {frame.Parent.Bindings[0].Value})),
    this.g1020_unquote_splicing}))}) : frame.Bindings[0].Value;
   }
   /// <summary>
   /// Turns the result of eq? into a strict boolean: any value other than false becomes true, and
   /// false stays false.
   /// </summary>
   private object g1026_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    return !Lunula.Equal(frame.Bindings[0].Value, false) ? true : frame.Bindings[0].Value;
   }
   /// <summary>
   /// Compiles a form whose cadr names the callee and whose cddr lists its arguments; the form's
   /// head is not read. The second argument is passed on to compile-parameters, and the third is a
   /// flag read by g1015_anonymous.
   /// </summary>
   private object g1014_compile_native_call( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    if ( args.Length > 3 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-native-call'.  Expected 3 but got "
    + args.Length.ToString());
    if ( args.Length < 3 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-native-call'.  Expected 3 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    frame.Bindings[2].Value = args[2];
    // A closure over this frame, so g1015_anonymous can reach the second and third arguments
    // through frame.Parent.
    Lunula.Procedure emitCall = new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g1015_anonymous));
    object[] callArgs = new object[2];
    object[] nameArgs = callArgs;
    int nameIndex = 0;
    Lunula.Procedure nameCadr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g309_cadr).Value;
    object[] innerArgs = new object[1];
    innerArgs[0] = frame.Bindings[0].Value;
    nameArgs[nameIndex] = Lunula.Bounce(nameCadr.Call(innerArgs));
    object[] paramArgs = callArgs;
    int paramIndex = 1;
    Lunula.Procedure paramCddr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g299_cddr).Value;
    innerArgs = new object[1];
    innerArgs[0] = frame.Bindings[0].Value;
    paramArgs[paramIndex] = Lunula.Bounce(paramCddr.Call(innerArgs));
    // Example: for the form (h M a b) the closure is called with M and (a b).
    return new Lunula.Trampoline(emitCall, callArgs);
   }
   /// <summary>
   /// Formats the call text from the callee name and the compiled parameter list. A non-false outer
   /// third argument emits the bare call (M(P)). False wraps it as (Lunula.Bounce(M(P))), so any
   /// Trampoline the callee returns is resolved at once.
   /// </summary>
   private object g1015_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    2);
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    // compile-parameters receives the argument list and the outer second argument, and its text
    // fills the second ~A.
    return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value, new
    object[] {!Lunula.Equal(frame.Parent.Bindings[2].Value, false) ? "(~A(~A))" : "(Lunula.Bounce(~A(~A)))", frame.Bindings[0].Value,
    Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1000_compile_parameters).Value).Call(new
    object[] {frame.Bindings[1].Value, frame.Parent.Bindings[1].Value}))});
   }
   /// <summary>
   /// Compiles a sequence form. cdr drops its head, and the remaining forms go to
   /// compile-list-return-last together with the unchanged second and third arguments.
   /// </summary>
   private object g1011_compile_begin( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    if ( args.Length > 3 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-begin'.  Expected 3 but got "
    + args.Length.ToString());
    if ( args.Length < 3 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-begin'.  Expected 3 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    frame.Bindings[2].Value = args[2];
    // The generated text wraps the sequence in a Func<object> lambda that is invoked immediately.
    // This turns a block of statements into one C# expression whose value is the lambda's return
    // value.
    return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value, new
    object[] {"(new Func<object>(() => { ~A }))()\n",
    Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g883_compile_list_return_last).Value).Call(new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g241_cdr).Value).Call(new object[] {frame.Bindings[0].Value})),
    frame.Bindings[1].Value, frame.Bindings[2].Value}))});
   }
   /// <summary>
   /// Emits a direct call of the procedure that compile-lookup finds for the
   /// g539_call_with_one_value symbol. Its only argument is the text that compile-call produces for
   /// the same three arguments.
   /// </summary>
   private object g1008_compile_call_with_one_value( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    if ( args.Length > 3 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-call-with-one-value'.  Expected 3 but got "
    + args.Length.ToString());
    if ( args.Length < 3 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-call-with-one-value'.  Expected 3 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    frame.Bindings[2].Value = args[2];
    Lunula.Procedure formatProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value;
    object[] callArgs = new object[3];
    // This outer Call is never wrapped in Bounce or a Trampoline, whatever the third argument is;
    // that flag reaches only the inner compile-call.
    callArgs[0] = "((Lunula.Procedure)~A).Call(new object[] {~A})";
    object[] lookupArgs = callArgs;
    int lookupIndex = 1;
    // compile-lookup takes the symbol first and the compiler environment second.
    Lunula.Procedure lookupProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g950_compile_lookup).Value;
    object[] innerArgs = new object[2];
    innerArgs[0] = this.g539_call_with_one_value;
    innerArgs[1] = frame.Bindings[1].Value;
    lookupArgs[lookupIndex] = Lunula.Bounce(lookupProc.Call(innerArgs));
    object[] compiledArgs = callArgs;
    int compiledIndex = 2;
    // The compile-call used here is whatever the toplevel binding under g1003_compile_call holds
    // when this runs.
    Lunula.Procedure compileCallProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1003_compile_call).Value;
    innerArgs = new object[3];
    innerArgs[0] = frame.Bindings[0].Value;
    innerArgs[1] = frame.Bindings[1].Value;
    innerArgs[2] = frame.Bindings[2].Value;
    compiledArgs[compiledIndex] = Lunula.Bounce(compileCallProc.Call(innerArgs));
    return new Lunula.Trampoline(formatProc, callArgs);
   }
   /// <summary>
   /// Compiles an application (f a ...). The argument list, cdr of the form, is computed here and
   /// passed to g1005_anonymous. That closure reads f, the environment and the flag from this
   /// frame.
   /// </summary>
   private object g1004_compile_call( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    if ( args.Length > 3 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-call'.  Expected 3 but got "
    + args.Length.ToString());
    if ( args.Length < 3 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-call'.  Expected 3 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    frame.Bindings[2].Value = args[2];
    return new Lunula.Trampoline(new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g1005_anonymous)), new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g241_cdr).Value).Call(new object[] {frame.Bindings[0].Value}))});
   }
   /// <summary>
   /// Example with a false third argument: (f 1 2) becomes
   /// Lunula.Bounce(((Lunula.Procedure)F).Call(new object[] {P})) followed by a newline, where F is
   /// the compiled operator and P the compiled parameters.
   /// </summary>
   private object g1005_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    Lunula.Procedure formatProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value;
    object[] callArgs = new object[3];
    // A non-false third argument selects the Trampoline text, which leaves the call for an outer
    // Bounce. False selects a Bounce that runs the call at once.
    callArgs[0] = !Lunula.Equal(frame.Parent.Bindings[2].Value, false) ? "(new Lunula.Trampoline((Lunula.Procedure)~A, new object[] {~A}))" : "Lunula.Bounce(((Lunula.Procedure)~A).Call(new object[] {~A}))\n";
    object[] targetArgs = callArgs;
    int targetIndex = 1;
    Lunula.Procedure compileFormProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g885_compile_form).Value;
    object[] innerArgs = new object[3];
    innerArgs[0] = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value).Call(new object[] {frame.Parent.Bindings[0].Value}));
    innerArgs[1] = frame.Parent.Bindings[1].Value;
    // The operator is compiled with a false flag because its value is needed before the call can
    // be made.
    innerArgs[2] = false;
    targetArgs[targetIndex] = Lunula.Bounce(compileFormProc.Call(innerArgs));
    object[] paramArgs = callArgs;
    int paramIndex = 2;
    // Parameters are compiled from frame.Bindings[0], the cdr captured in compile-call, with the
    // same environment.
    Lunula.Procedure compileParamsProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g1000_compile_parameters).Value;
    innerArgs = new object[2];
    innerArgs[0] = frame.Bindings[0].Value;
    innerArgs[1] = frame.Parent.Bindings[1].Value;
    paramArgs[paramIndex] = Lunula.Bounce(compileParamsProc.Call(innerArgs));
    return new Lunula.Trampoline(formatProc, callArgs);
   }
   /// <summary>
   /// Chooses a case by the length of the list in the first argument. An empty list yields a
   /// newline string, exactly one element invokes closure.apn, and two or more elements invoke
   /// closure.apo.
   /// </summary>
   private object g1001_compile_parameters( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    // The gf object gets this module in apm and the new frame in env. That frame holds both
    // arguments before either delegate is invoked.
    gf closure = new gf();
    closure.apm = this;
    closure.env = new Lunula.LexicalEnvironment(penv,
    2);
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-parameters'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-parameters'.  Expected 2 but got "
    + args.Length.ToString());
    closure.env.Bindings[0].Value = args[0];
    closure.env.Bindings[1].Value = args[1];
    Lunula.Procedure nullTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g240_null_).Value;
    object[] callArgs = new object[1];
    callArgs[0] = closure.env.Bindings[0].Value;
    object result;
    if ( Lunula.Equal(Lunula.Bounce(nullTest.Call(callArgs)), false) )
    {
     Lunula.Procedure restNullTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g240_null_).Value;
     callArgs = new object[1];
     // cdr is taken only when the list is not empty. For a one-element list it yields the empty
     // list, so the null test selects apn.
     callArgs[0] = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g241_cdr).Value).Call(new
     object[] {closure.env.Bindings[0].Value}));
     result = !Lunula.Equal(Lunula.Bounce(restNullTest.Call(callArgs)), false) ? new System.Func<object>(closure.apn).Invoke() : new
     System.Func<object>(closure.apo).Invoke();
    }
    else result = new System.Func<object>( () =>
    {
     return "\n";
    }
    ).Invoke();
    return result;
   }
   /// <summary>
   /// Compiles (set! name value) by passing cadr and caddr of the form to g998_anonymous. Elements
   /// after the third are not read.
   /// </summary>
   private object g997_compile_set( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    2);
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-set'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-set'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    // A closure over this frame, so g998_anonymous finds the environment at
    // frame.Parent.Bindings[1].
    Lunula.Procedure emitSet = new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g998_anonymous));
    object[] callArgs = new object[2];
    object[] nameArgs = callArgs;
    int nameIndex = 0;
    Lunula.Procedure nameCadr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g309_cadr).Value;
    object[] innerArgs = new object[1];
    innerArgs[0] = frame.Bindings[0].Value;
    nameArgs[nameIndex] = Lunula.Bounce(nameCadr.Call(innerArgs));
    object[] valueArgs = callArgs;
    int valueIndex = 1;
    Lunula.Procedure valueCaddr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g364_caddr).Value;
    innerArgs = new object[1];
    innerArgs[0] = frame.Bindings[0].Value;
    valueArgs[valueIndex] = Lunula.Bounce(valueCaddr.Call(innerArgs));
    return new Lunula.Trampoline(emitSet, callArgs);
   }
   /// <summary>
   /// Emits an assignment (L = V) followed by a newline. L is compile-lookup of the name in the
   /// outer environment, and V is the value compiled with a false flag. Example: (set! x 5) gives
   /// (X = F), where X and F are those two texts.
   /// </summary>
   private object g998_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    2);
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    Lunula.Procedure formatProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value;
    object[] callArgs = new object[3];
    callArgs[0] = "(~a = ~a)\n";
    object[] lookupArgs = callArgs;
    int lookupIndex = 1;
    Lunula.Procedure lookupProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g950_compile_lookup).Value;
    object[] innerArgs = new object[2];
    innerArgs[0] = frame.Bindings[0].Value;
    innerArgs[1] = frame.Parent.Bindings[1].Value;
    lookupArgs[lookupIndex] = Lunula.Bounce(lookupProc.Call(innerArgs));
    object[] valueArgs = callArgs;
    int valueIndex = 2;
    Lunula.Procedure compileFormProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g885_compile_form).Value;
    innerArgs = new object[3];
    innerArgs[0] = frame.Bindings[1].Value;
    innerArgs[1] = frame.Parent.Bindings[1].Value;
    innerArgs[2] = false;
    valueArgs[valueIndex] = Lunula.Bounce(compileFormProc.Call(innerArgs));
    return new Lunula.Trampoline(formatProc, callArgs);
   }
   /// <summary>
   /// Compiles a define form. The frame's third slot holds make-define, a closure over this frame
   /// that reads the environment as frame.Parent.Bindings[1]. The define target, cadr of the form,
   /// is then classified by g994_anonymous.
   /// </summary>
   private object g985_compile_define( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    // Only two arguments are accepted even though the frame has three slots, because the third
    // slot is filled locally below.
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-define'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-define'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    frame.Bindings[2].Value = new Lunula.Procedure("make-define", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g986_make_define));
    return new Lunula.Trampoline(new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g994_anonymous)), new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g309_cadr).Value).Call(new object[] {frame.Bindings[0].Value}))});
   }
   /// <summary>
   /// Handles both define shapes. A symbol target gives make-define(name, caddr form). Any other
   /// target is treated as (name . params): for (define (f a b) (g a) b) it calls make-define with
   /// f and (lambda (a b) (g a) b), built from caadr, cdadr and cddr of the form.
   /// </summary>
   private object g994_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    Lunula.Procedure symbolTest = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g263_symbol_).Value;
    object[] callArgs = new object[1];
    callArgs[0] = frame.Bindings[0].Value;
    object[] innerArgs;
    Lunula.Trampoline result;
    if ( Lunula.Equal(Lunula.Bounce(symbolTest.Call(callArgs)), false) )
    {
     // make-define comes from the outer frame's third slot, not from a toplevel binding.
     Lunula.Procedure makeDefine = (Lunula.Procedure)frame.Parent.Bindings[2].Value;
     callArgs = new object[2];
     object[] nameArgs = callArgs;
     int nameIndex = 0;
     Lunula.Procedure nameCaadr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g358_caadr).Value;
     innerArgs = new object[1];
     innerArgs[0] = frame.Parent.Bindings[0].Value;
     nameArgs[nameIndex] = Lunula.Bounce(nameCaadr.Call(innerArgs));
     object[] lambdaArgs = callArgs;
     int lambdaIndex = 1;
     Lunula.Procedure lambdaCons = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g59_cons).Value;
     innerArgs = new object[2];
     // innerArgs starts as the lambda symbol plus an empty slot 1. That slot is filled later with
     // (params . body), so the cons calls complete from the innermost outward.
     innerArgs[0] = this.g522_lambda;
     object[] lambdaTailArgs = innerArgs;
     int lambdaTailIndex = 1;
     Lunula.Procedure bodyCons = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g59_cons).Value;
     object[] bodyArgs = new object[2];
     object[] paramsArgs = bodyArgs;
     int paramsIndex = 0;
     Lunula.Procedure paramsCdadr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g370_cdadr).Value;
     object[] formArgs = new object[1];
     formArgs[0] = frame.Parent.Bindings[0].Value;
     paramsArgs[paramsIndex] = Lunula.Bounce(paramsCdadr.Call(formArgs));
     object[] bodyTailArgs = bodyArgs;
     int bodyTailIndex = 1;
     Lunula.Procedure bodyCddr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g299_cddr).Value;
     formArgs = new object[1];
     formArgs[0] = frame.Parent.Bindings[0].Value;
     bodyTailArgs[bodyTailIndex] = Lunula.Bounce(bodyCddr.Call(formArgs));
     lambdaTailArgs[lambdaTailIndex] = Lunula.Bounce(bodyCons.Call(bodyArgs));
     lambdaArgs[lambdaIndex] = Lunula.Bounce(lambdaCons.Call(innerArgs));
     result = new Lunula.Trampoline(makeDefine, callArgs);
    }
    else
    {
     // Symbol target: the value is caddr of the form, and any further elements are not read.
     Lunula.Procedure makeDefine = (Lunula.Procedure)frame.Parent.Bindings[2].Value;
     callArgs = new object[2];
     callArgs[0] = frame.Bindings[0].Value;
     object[] valueArgs = callArgs;
     int valueIndex = 1;
     Lunula.Procedure valueCaddr = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g364_caddr).Value;
     innerArgs = new object[1];
     innerArgs[0] = frame.Parent.Bindings[0].Value;
     valueArgs[valueIndex] = Lunula.Bounce(valueCaddr.Call(innerArgs));
     result = new Lunula.Trampoline(makeDefine, callArgs);
    }
    return result;
   }
   /// <summary>
   /// Defines the name in the compiler environment, then formats N = V. N comes from
   /// compile-lookup, and V is either a compiled lambda or a compiled form.
   /// </summary>
   private object g986_make_define( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    2);
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'make-define'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'make-define'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    Lunula.Procedure envDefineProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g847_compiler_env_define).Value;
    object defineResult;
    object[] callArgs = new object[2];
    callArgs[0] = frame.Parent.Bindings[1].Value;
    callArgs[1] = frame.Bindings[0].Value;
    // The define runs before compile-lookup and before the value is compiled, so both of those
    // steps see an environment that already holds the name.
    defineResult = Lunula.Bounce(envDefineProc.Call(callArgs));
    Lunula.Procedure formatProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g267_format).Value;
    callArgs = new object[3];
    callArgs[0] = "~A = ~A";
    object[] lookupArgs = callArgs;
    int lookupIndex = 1;
    Lunula.Procedure lookupProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g950_compile_lookup).Value;
    object[] innerArgs = new object[2];
    innerArgs[0] = frame.Bindings[0].Value;
    innerArgs[1] = frame.Parent.Bindings[1].Value;
    lookupArgs[lookupIndex] = Lunula.Bounce(lookupProc.Call(innerArgs));
    object[] valueArgs = callArgs;
    int valueIndex = 2;
    // A closure over this frame that, through g990 and g993, evaluates (and (g237_cons_ value)
    // (eq? lambda (car value))) as true or false.
    Lunula.Procedure lambdaTest = new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g990_anonymous));
    innerArgs = new object[1];
    innerArgs[0] = Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g237_cons_).Value).Call(new object[] {frame.Bindings[1].Value}));
    object compiledValue;
    if ( Lunula.Equal(Lunula.Bounce(lambdaTest.Call(innerArgs)), false) )
    {
     Lunula.Procedure compileFormProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g885_compile_form).Value;
     innerArgs = new object[3];
     innerArgs[0] = frame.Bindings[1].Value;
     innerArgs[1] = frame.Parent.Bindings[1].Value;
     innerArgs[2] = false;
     compiledValue = Lunula.Bounce(compileFormProc.Call(innerArgs));
    }
    else
    {
     // A lambda value goes to compile-lambda with the name, the value and the environment. Every
     // other value is compiled by compile-form with a false flag.
     Lunula.Procedure compileLambdaProc = (Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g945_compile_lambda).Value;
     innerArgs = new object[3];
     innerArgs[0] = frame.Bindings[0].Value;
     innerArgs[1] = frame.Bindings[1].Value;
     innerArgs[2] = frame.Parent.Bindings[1].Value;
     compiledValue = Lunula.Bounce(compileLambdaProc.Call(innerArgs));
    }
    valueArgs[valueIndex] = compiledValue;
    return new Lunula.Trampoline(formatProc, callArgs);
   }
   /// <summary>
   /// A false result from the g237_cons_ test is returned unchanged. Otherwise it compares the
   /// lambda symbol with car of make-define's second argument, read through frame.Parent, and
   /// passes that result to g993_anonymous as a tail call.
   /// </summary>
   private object g990_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    return !Lunula.Equal(frame.Bindings[0].Value, false) ? new
    Lunula.Trampoline(new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g993_anonymous)), new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g135_eq_).Value).Call(new object[]
    {this.g522_lambda,
    Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g78_car).Value).Call(new object[]
    {frame.Parent.Bindings[1].Value}))}))}) : frame.Bindings[0].Value;
   }
   /// <summary>
   /// Turns any non-false value into true and leaves false as it is.
   /// </summary>
   private object g993_anonymous( Lunula.LexicalEnvironment penv, object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    1);
    if ( args.Length > 1 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    if ( args.Length < 1 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    return !Lunula.Equal(frame.Bindings[0].Value, false) ? true : frame.Bindings[0].Value;
   }
   /// <summary>
   /// Takes a name and a compiler environment. The frame's third slot holds compile-parent, a
   /// closure over this frame. compiler-env-lookup is called with the arguments in reverse order,
   /// environment first.
   /// </summary>
   private object g981_compile_lookup( Lunula.LexicalEnvironment penv,
   object[] args )
   {
    Lunula.LexicalEnvironment frame = new Lunula.LexicalEnvironment(penv,
    3);
    // Two arguments are accepted while the frame has three slots; the third is filled below.
    if ( args.Length > 2 ) throw new
    Lunula.LunulaException("Too many arguments given to function 'compile-lookup'.  Expected 2 but got "
    + args.Length.ToString());
    if ( args.Length < 2 ) throw new
    Lunula.LunulaException("Too few arguments given to function 'compile-lookup'.  Expected 2 but got "
    + args.Length.ToString());
    frame.Bindings[0].Value = args[0];
    frame.Bindings[1].Value = args[1];
    // Set before the lookup runs, so the slot is filled by the time g983_anonymous is called.
    frame.Bindings[2].Value = new Lunula.Procedure("compile-parent", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g982_compile_parent));
    // The forced lookup result is the only argument to g983_anonymous. That closure can reach the
    // name, the environment and compile-parent through its parent frame.
    return new Lunula.Trampoline(new Lunula.Procedure("anonymous", frame, new
    System.Func<Lunula.LexicalEnvironment, object[], object>(this.g983_anonymous)), new
    object[] {Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(this.g835_compiler_env_lookup).Value).Call(new object[]
    {frame.Bindings[1].Value, frame.Bindings[0].Value}))});
   }
  }
}
