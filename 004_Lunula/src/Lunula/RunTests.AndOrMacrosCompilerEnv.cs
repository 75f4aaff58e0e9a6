/*
 * These methods implement compiled Lunula procedures. They turn a character into C# char-literal
 * text and format the text of a cons call. They test whether a value is self-evaluating, and they
 * build, extend, define into and search a compiler environment made of cons cells. They also
 * expand operand lists into nested let/if forms. Every method checks its argument count and copies
 * its arguments into a new LexicalEnvironment frame whose parent is the caller's penv. Inner
 * lambdas are separate methods that reach outer variables through Parent links, so each Parent
 * chain depth must match how the procedures were nested when they were created. Global procedures
 * are fetched from their top-level binding at each call, forced with Bounce, or handed back as a
 * Trampoline for the caller to run.
 */
namespace Lunula
{

public partial class g2143____test_run_tests_lun:LunulaModule
{
   /// <summary>
   /// Returns C# source text for a char literal when the argument is one of the special characters
   /// tested below. For example, a tab gives the four characters quote, backslash, t, quote, and a
   /// space gives quote, space, quote.
   /// </summary>
   object g874_compile_char(Lunula.LexicalEnvironment penv, object[] args)
   {
     // The gw object is given this module and the new one-slot frame, so arh can read the
     // character from env.Bindings[0] when no special case matches.
     g2143____test_run_tests_lun.gw tmp15 = new g2143____test_run_tests_lun.gw();
     tmp15.arg = this;
     tmp15.env = new Lunula.LexicalEnvironment(penv, 1);
     // Every procedure here checks the argument count exactly. Too many or too few arguments throw
     // a LunulaException naming the procedure, the expected count and the actual count, before any
     // binding is filled.
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'compile-char'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'compile-char'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp15.env.Bindings[0].Value = args[0];
     // eq? is read from its top-level binding at call time, so a later redefinition of that global
     // is picked up here.
     Lunula.Procedure tmp16 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
     object[] tmp17 = new object[]     { tmp15.env.Bindings[0].Value, ' ' };
     object tmp18;
     // A false result from eq? moves on to the next candidate in the nested if. Any other result
     // selects the literal in the matching else branch, so the else branches read from the
     // innermost test outward.
     if (Lunula.Equal(Lunula.Bounce(tmp16.Call(tmp17)), false))
     {
           Lunula.Procedure tmp19 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
           object[] tmp20 = new object[] { tmp15.env.Bindings[0].Value, '\'' };
         if (Lunula.Equal(Lunula.Bounce(tmp19.Call(tmp20)), false))
         {
           Lunula.Procedure tmp21 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
           object[] tmp22 = new object[] { tmp15.env.Bindings[0].Value, '\n' };
           if (Lunula.Equal(Lunula.Bounce(tmp21.Call(tmp22)), false))
           {
             Lunula.Procedure tmp23 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
             object[] tmp24 = new object[] { tmp15.env.Bindings[0].Value, '\\' };
             if (Lunula.Equal(Lunula.Bounce(tmp23.Call(tmp24)), false))
             {
               Lunula.Procedure tmp25 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
               object[] tmp26 = new object[] { tmp15.env.Bindings[0].Value, '\n' };
               if (Lunula.Equal(Lunula.Bounce(tmp25.Call(tmp26)), false))
               {
                 Lunula.Procedure tmp27 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
                 object[] tmp28 = new object[] { tmp15.env.Bindings[0].Value, '\r' };
                 if (Lunula.Equal(Lunula.Bounce(tmp27.Call(tmp28)), false))
                 {
                   Lunula.Procedure tmp29 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value;
                   object[] tmp30 = new object[] { tmp15.env.Bindings[0].Value, '\t' };
                   if (Lunula.Equal(Lunula.Bounce(tmp29.Call(tmp30)), false))
                   {
                     // Reached only after every eq? test above returned false.
                     tmp18 = tmp15.arh();
                   }
                      else tmp18 =     new System.Func<object>(() => {
                      // The immediately invoked lambda just yields the string. The doubled
                      // backslash in the C# source leaves one backslash in the result, giving the
                      // text '\t'.
                      return "'\\t'";
                    })();
                 }
                    else tmp18 =   new System.Func<object>(() => {
                    return "'\\r'";
                  })();
               }
                  else tmp18 = new System.Func<object>(() => {
                  return "'\\r'";
                })();
             }
                else tmp18 = new System.Func<object>(() => {
                // Four backslashes in the C# source become two in the result, giving the text of
                // an escaped-backslash char literal.
                return "'\\\\'";
              })();
           }
              else tmp18 = new System.Func<object>(() => {
              // Newline case, giving the text '\n' with a single backslash.
              return "'\\n'";
            })();
         }
            else tmp18 = new System.Func<object>(() => {
            // Single-quote case: the result is quote, backslash, quote, quote, so the inner quote
            // is escaped in the generated literal.
            return "'\\''";
          })();
     }
        else tmp18 =   new System.Func<object>(() => {
        // The space is the first character tested, so it never reaches the other eq? calls.
        return "' '";
      })();
     return tmp18;
   }
   /// <summary>
   /// Builds the source text of a MakeCons call from two already-compiled argument texts. Format
   /// receives the template and both values, and the two ~A slots are filled in argument order.
   /// </summary>
   object g871_compile_cons(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp54 = new Lunula.LexicalEnvironment(penv, 2);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'compile-cons'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'compile-cons'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp54.Bindings[0].Value = args[0];
     tmp54.Bindings[1].Value = args[1];
     // Returned as a Trampoline instead of being called, so format runs only when the caller
     // bounces the result.
     return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g267_format).Value,
                                  new object[]  {
                                                ("Lunula.MakeCons(~A, ~A)"),
                                                tmp54.Bindings[0].Value,
                                                tmp54.Bindings[1].Value});
   }
   /// <summary>
   /// Returns the first non-false result among number?, string?, boolean? and char? applied to the
   /// argument, or false if all four fail. Each later test is a separate one-argument procedure
   /// (g859, then g862, g865, g868) that receives the previous test's result.
   /// </summary>
   object g856_self_evaluating_(Lunula.LexicalEnvironment penv,
                                object[] args)
   {
     Lunula.LexicalEnvironment tmp56 = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'self-evaluating?'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'self-evaluating?'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp56.Bindings[0].Value = args[0];
     // number? is called right away through Bounce. Its result is passed as a tail call to g859,
     // whose closure frame is tmp56, so the later steps can find the original value one or more
     // Parent links up.
     return new Lunula.Trampoline(
       new Lunula.Procedure(
         "anonymous",
         tmp56,
         new System.Func<LexicalEnvironment, object[], object>(         g859_anonymous)),
       new object[]{Lunula.Bounce(((Lunula.Procedure)
                                     Lunula.ToplevelLookupBinding(g265_number_).Value).Call(new object[]{tmp56.Bindings[0].Value}))});
   }
   /// <summary>
   /// The argument is the number? result. If it is not false it is returned unchanged; otherwise
   /// string? is applied to the original value, which sits in the parent frame belonging to
   /// self-evaluating?.
   /// </summary>
   object g859_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp68 = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp68.Bindings[0].Value = args[0];
     // Only the literal false counts as a failed test here, so any other value from number? ends
     // the chain.
     return !Lunula.Equal(tmp68.Bindings[0].Value, false) ? tmp68.Bindings[0].Value :
       new Lunula.Trampoline(
         new Lunula.Procedure(
           "anonymous",
           tmp68,
           new System.Func<LexicalEnvironment, object[], object>(             g862_anonymous)),
         new object[]{Lunula.Bounce(((Lunula.Procedure)
                                      Lunula.ToplevelLookupBinding(g264_string_).Value).Call(new object[]{tmp68.Parent.Bindings[0].Value}))});
   }
   /// <summary>
   /// Same step as g859, one level deeper. Its own frame's parent is g859's frame, whose parent
   /// holds the original value, hence Parent.Parent.
   /// </summary>
   object g862_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp72 = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp72.Bindings[0].Value = args[0];
     // If string? succeeded its result is returned. Otherwise boolean? is applied and its result
     // goes to g865.
     return !Lunula.Equal(tmp72.Bindings[0].Value, false) ? tmp72.Bindings[0].Value :
       new Lunula.Trampoline(
         new Lunula.Procedure(
           "anonymous",
           tmp72,
           new System.Func<LexicalEnvironment, object[], object>(           g865_anonymous)),
         new object[]{Lunula.Bounce(((Lunula.Procedure)
                                       Lunula.ToplevelLookupBinding(g620_boolean_).Value).Call(new object[]{tmp72.Parent.Parent.Bindings[0].Value}))});
   }
   /// <summary>
   /// Third link of the chain: three Parent hops reach the frame of self-evaluating?, which holds
   /// the value being classified.
   /// </summary>
   object g865_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp73 = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp73.Bindings[0].Value = args[0];
     // If boolean? succeeded its result is returned. Otherwise char? is applied, and g868 receives
     // that result.
     return !Lunula.Equal(tmp73.Bindings[0].Value, false) ? tmp73.Bindings[0].Value :
       new Lunula.Trampoline(
         new Lunula.Procedure(
           "anonymous",
           tmp73,
           new System.Func<LexicalEnvironment, object[], object>(           g868_anonymous)),
         new object[]{Lunula.Bounce(((Lunula.Procedure)
                                      Lunula.ToplevelLookupBinding(g262_char_).Value).Call(new object[]{tmp73.Parent.Parent.Parent.Bindings[0].Value}))});
   }
   /// <summary>
   /// Last link: returns the char? result, or false, which becomes the overall answer when none of
   /// the four tests succeeded.
   /// </summary>
   object g868_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp78 = new Lunula.LexicalEnvironment(penv,
                                                                     1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp78.Bindings[0].Value = args[0];
     return !Lunula.Equal(tmp78.Bindings[0].Value, false) ? tmp78.Bindings[0].Value : false;
   }
   /// <summary>
   /// Takes an environment (slot 0) and a name (slot 1). It first runs the name through symbol? and
   /// g851, then calls arj only when the environment's cdr is non-empty; otherwise it returns
   /// false. A fresh environment from make-compiler-environment has a null cdr, so defining into it
   /// returns false without calling arj.
   /// </summary>
   object g848_compiler_env_define(Lunula.LexicalEnvironment penv,
                                   object[] args)
   {
     // The gx object gets this module and the frame holding the environment and the name, so arj
     // can read both.
     g2143____test_run_tests_lun.gx tmp80 = new g2143____test_run_tests_lun.gx();
     tmp80.ari = this;
     tmp80.env = new Lunula.LexicalEnvironment(penv, 2);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'compiler-env-define'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'compiler-env-define'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp80.env.Bindings[0].Value = args[0];
     tmp80.env.Bindings[1].Value = args[1];
     Lunula.Procedure tmp81 = new Lunula.Procedure(
       "anonymous",
       tmp80.env,
       new System.Func<LexicalEnvironment, object[], object>(       g851_anonymous));
     // The result of this call is discarded. Only what g851 does along the way (calling arn when
     // symbol? returned false) has any effect, and it happens before the cdr test.
     Lunula.Bounce(tmp81.Call(new object[]{Lunula.Bounce(((Lunula.Procedure)
                                                           Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[]{tmp80.env.Bindings[1].Value}))}));
     Lunula.Procedure tmp82 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value;
     // The condition is not(null?(cdr env)): it is true only when the cdr of the environment pair
     // holds something.
     object[] tmp83 = new object[]     { Lunula.Bounce(((Lunula.Procedure)
                                                         Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{tmp80.env.Bindings[0].Value}))})) };
     return
       !Lunula.Equal(Lunula.Bounce(tmp82.Call(tmp83)), false) ?       tmp80.arj() : false;
   }
   /// <summary>
   /// Calls arl on its gy object when not(argument) is true, which happens when the argument is
   /// false. Otherwise it returns false.
   /// </summary>
   object g852_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     g2143____test_run_tests_lun.gy tmp95 = new g2143____test_run_tests_lun.gy();
     tmp95.ark = this;
     tmp95.env = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp95.env.Bindings[0].Value = args[0];
     Lunula.Procedure tmp96 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value;
     object[] tmp97 = new object[]     { tmp95.env.Bindings[0].Value };
     return
       !Lunula.Equal(Lunula.Bounce(tmp96.Call(tmp97)), false) ?       tmp95.arl() : false;
   }
   /// <summary>
   /// Receives the symbol? result from compiler-env-define. When that result is false, not returns
   /// true and arn is called; when the name was a symbol, it returns false.
   /// </summary>
   object g851_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     g2143____test_run_tests_lun.gz tmp100 = new g2143____test_run_tests_lun.gz();
     tmp100.arm = this;
     tmp100.env = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp100.env.Bindings[0].Value = args[0];
     Lunula.Procedure tmp101 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value;
     object[] tmp102 = new object[]     { tmp100.env.Bindings[0].Value };
     return
       !Lunula.Equal(Lunula.Bounce(tmp101.Call(tmp102)), false) ?       tmp100.arn() : false;
   }
   /// <summary>
   /// Takes an environment and a name. It builds a four-slot frame: the environment, the name, the
   /// position procedure and the lookup procedure. It checks the name with symbol? through g844,
   /// then starts lookup at depth 0.
   /// </summary>
   object g836_compiler_env_lookup(Lunula.LexicalEnvironment penv,
                                   object[] args)
   {
     Lunula.LexicalEnvironment tmp189 = new Lunula.LexicalEnvironment(penv,
                                                                      4);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'compiler-env-lookup'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'compiler-env-lookup'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp189.Bindings[0].Value = args[0];
     tmp189.Bindings[1].Value = args[1];
     // Both local procedures are stored in the shared frame before anything is called. Because
     // they close over that same frame, each can reach the other and the name through Parent
     // links.
     tmp189.Bindings[2].Value = new Lunula.Procedure(
       "position",
       tmp189,
       new System.Func<LexicalEnvironment, object[], object>(
         g837_position));
     tmp189.Bindings[3].Value = new Lunula.Procedure(
       "lookup",
       tmp189,
       new System.Func<LexicalEnvironment, object[], object>(
         g839_lookup));
     // g844 follows the same pattern as g851: it calls arp only when symbol? returned false. Its
     // result is dropped at the Bounce below.
     Lunula.Procedure tmp190 = new Lunula.Procedure(
       "anonymous",
       tmp189,
       new System.Func<LexicalEnvironment, object[], object>(       g844_anonymous));
     Lunula.Bounce(tmp190.Call(new object[]{Lunula.Bounce(((Lunula.Procedure)
                                                            Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[]{tmp189.Bindings[1].Value}))}));
     // The starting depth is written as the double 0d, matching the numeric literals used
     // elsewhere in these procedures.
     return new Lunula.Trampoline((Lunula.Procedure)
                                    tmp189.Bindings[3].Value,
                                  new object[]  {
                                                tmp189.Bindings[0].Value,
                                                0d});
   }
   /// <summary>
   /// Calls arp on its ha object when not(argument) is true, that is, when the symbol? result was
   /// false. Otherwise it returns false.
   /// </summary>
   object g844_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     g2143____test_run_tests_lun.ha tmp197 = new g2143____test_run_tests_lun.ha();
     tmp197.aro = this;
     tmp197.env = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp197.env.Bindings[0].Value = args[0];
     Lunula.Procedure tmp198 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value;
     object[] tmp199 = new object[]     { tmp197.env.Bindings[0].Value };
     return
       !Lunula.Equal(Lunula.Bounce(tmp198.Call(tmp199)), false) ?       tmp197.arp() : false;
   }
       /// <summary>
       /// Takes the remaining environment chain (slot 0) and the current depth (slot 1); its
       /// frame's parent is compiler-env-lookup's frame. An empty chain returns false, meaning the
       /// name was not found. Otherwise the first frame (car) is tested: an empty first frame goes
       /// to arr, a non-empty one to ars. For example, a fresh environment (()) is not null but its
       /// car is, so arr is chosen.
       /// </summary>
       object g839_lookup(Lunula.LexicalEnvironment penv, object[] args)
       {
         g2143____test_run_tests_lun.hb tmp125 = new
         g2143____test_run_tests_lun.hb();
         tmp125.arq = this;
         tmp125.env = new Lunula.LexicalEnvironment(penv, 2);
         if (args.Length > 2) {
           throw new
           Lunula.LunulaException("Too many arguments given to function 'lookup'.  Expected 2 but got " + args.Length.ToString());
         }
         if (args.Length < 2) {
           throw new
           Lunula.LunulaException("Too few arguments given to function 'lookup'.  Expected 2 but got " + args.Length.ToString());
         }
         tmp125.env.Bindings[0].Value = args[0];
         tmp125.env.Bindings[1].Value = args[1];
         Lunula.Procedure tmp126 = (Lunula.Procedure)
                                     Lunula.ToplevelLookupBinding(g240_null_).Value;
         object[] tmp127 = new object[]         { tmp125.env.
                                                   Bindings[0].Value };
         object tmp128;
         // A false result from null? means the chain still has frames, so the car can be taken
         // safely in the branch below.
         if (Lunula.Equal(Lunula.Bounce(tmp126.Call(tmp127)), false))
         {
               Lunula.Procedure tmp129 = (Lunula.Procedure)
                                           Lunula.ToplevelLookupBinding(g240_null_).Value;
               object[] tmp130 = new object[] { Lunula.Bounce(((Lunula.Procedure)
                                                                 Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]
                                                                 { tmp125.env.
                                                                    Bindings[0].Value})) };
             tmp128 = !Lunula.Equal(Lunula.Bounce(tmp129.Call(tmp130)),
                                    false) ?           tmp125.arr() : tmp125.ars();
         }
            else tmp128 =     new System.Func<object>(() => {
            return false;
          })();
         return tmp128;
       }
   /// <summary>
   /// Returns eq? of the car of its argument and the value in slot 1 of the frame two Parent links
   /// up. The comparison is a tail call through a Trampoline, while car is evaluated eagerly.
   /// </summary>
   object g841_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp115 = new Lunula.LexicalEnvironment(penv,
                                                                      1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp115.Bindings[0].Value = args[0];
     return new Lunula.Trampoline((Lunula.Procedure)
                                    Lunula.ToplevelLookupBinding(g135_eq_).Value,
                                  new object[]  { Lunula.Bounce(((Lunula.Procedure)
                                                                  Lunula.ToplevelLookupBinding(g78_car).Value).Call(new
                                                object[]  {tmp115.Bindings[0].Value})),
                                                tmp115.Parent.Parent.Bindings[1].Value});
   }
   /// <summary>
   /// Branches on whether its argument is false: any non-false value goes to aru on the hc object,
   /// and false goes to arv.
   /// </summary>
   object g840_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     g2143____test_run_tests_lun.hc tmp116 = new g2143____test_run_tests_lun.hc();
     tmp116.art = this;
     tmp116.env = new Lunula.LexicalEnvironment(penv, 1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp116.env.Bindings[0].Value = args[0];
     return !Lunula.Equal(tmp116.env.Bindings[0].Value, false) ?       tmp116.aru() : tmp116.arv();
   }
   /// <summary>
   /// Takes a predicate (slot 0) and a list (slot 1), and stores the local pos procedure in slot 2.
   /// It starts pos with index 0 and the whole list.
   /// </summary>
   object g837_position(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp172 = new Lunula.LexicalEnvironment(penv,
                                                                      3);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'position'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'position'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp172.Bindings[0].Value = args[0];
     tmp172.Bindings[1].Value = args[1];
     tmp172.Bindings[2].Value = new Lunula.Procedure(
       "pos",
       tmp172,
       new System.Func<LexicalEnvironment, object[], object>(
         g838_pos));
     return new Lunula.Trampoline((Lunula.Procedure)
                                    tmp172.Bindings[2].Value,
                                  new object[]  {
                                                0d,
                                                tmp172.Bindings[1].Value});
   }
       /// <summary>
       /// Walks the list with an index. Its frame's parent is position's frame, so
       /// Parent.Bindings[0] is the predicate. An empty list returns false, meaning no element
       /// matched. Otherwise the predicate is applied to the car: a non-false result goes to arx,
       /// and false goes to ary. For example, position on an empty list returns false on the first
       /// call.
       /// </summary>
       object g838_pos(Lunula.LexicalEnvironment penv, object[] args)
       {
         g2143____test_run_tests_lun.hd tmp145 = new
         g2143____test_run_tests_lun.hd();
         tmp145.arw = this;
         tmp145.env = new Lunula.LexicalEnvironment(penv, 2);
         if (args.Length > 2) {
           throw new
           Lunula.LunulaException("Too many arguments given to function 'pos'.  Expected 2 but got " + args.Length.ToString());
         }
         if (args.Length < 2) {
           throw new
           Lunula.LunulaException("Too few arguments given to function 'pos'.  Expected 2 but got " + args.Length.ToString());
         }
         tmp145.env.Bindings[0].Value = args[0];
         tmp145.env.Bindings[1].Value = args[1];
         Lunula.Procedure tmp146 = (Lunula.Procedure)
                                     Lunula.ToplevelLookupBinding(g240_null_).Value;
         object[] tmp147 = new object[]         { tmp145.env.
                                                   Bindings[1].Value };
         object tmp148;
         if (Lunula.Equal(Lunula.Bounce(tmp146.Call(tmp147)), false))
         {
               // The predicate is cast to Procedure before the call, so a non-procedure in
               // position's first argument fails here with an invalid cast.
               Lunula.Procedure tmp149 = (Lunula.Procedure)
                                           tmp145.env.Parent.Bindings[0].Value;
               object[] tmp150 = new object[] { Lunula.Bounce(((Lunula.Procedure)
                                                                 Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]
                                                                 { tmp145.env.
                                                                    Bindings[1].Value})) };
             tmp148 = !Lunula.Equal(Lunula.Bounce(tmp149.Call(tmp150)),
                                    false) ?           tmp145.arx() : tmp145.ary();
         }
            else tmp148 =     new System.Func<object>(() => {
            return false;
          })();
         return tmp148;
       }
   /// <summary>
   /// Returns (cons '() env): a new empty frame placed in front of the given environment, with the
   /// old environment as its cdr. For example, extending (()) gives (() ()).
   /// </summary>
   object g833_compiler_env_extend(Lunula.LexicalEnvironment penv,
                                   object[] args)
   {
     Lunula.LexicalEnvironment tmp212 = new Lunula.LexicalEnvironment(penv,
                                                                      1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'compiler-env-extend'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'compiler-env-extend'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp212.Bindings[0].Value = args[0];
     // cons is reached as a tail call through a Trampoline, so the new pair exists only once the
     // caller bounces the result.
     return new Lunula.Trampoline((Lunula.Procedure)
                                    Lunula.ToplevelLookupBinding(g59_cons).Value,
                                  new object[]  { null,
                                                tmp212.Bindings[0].Value});
   }
   /// <summary>
   /// Returns (cons '() '()), that is (()): one empty frame and an empty cdr. compiler-env-define
   /// tests that cdr before calling arj.
   /// </summary>
   object g830_make_compiler_environment(Lunula.LexicalEnvironment penv,
                                         object[] args)
   {
     Lunula.LexicalEnvironment tmp213 = new Lunula.LexicalEnvironment(penv,
                                                                      0);
     if (args.Length > 0) {
       throw new Lunula.LunulaException("Too many arguments given to function 'make-compiler-environment'.  Expected 0 but got " + args.Length.ToString());
     }
     if (args.Length < 0) {
       throw new Lunula.LunulaException("Too few arguments given to function 'make-compiler-environment'.  Expected 0 but got " + args.Length.ToString());
     }
     return new Lunula.Trampoline((Lunula.Procedure)
                                    Lunula.ToplevelLookupBinding(g59_cons).Value,
                                  new object[]  { null,
                                                null});
   }
   /// <summary>
   /// Takes a form (slot 0) and a second value (slot 1). It passes the form's operands, the cdr of
   /// the form, to g826 as a tail call.
   /// </summary>
   object g825_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp218 = new Lunula.LexicalEnvironment(penv,
                                                                      2);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp218.Bindings[0].Value = args[0];
     tmp218.Bindings[1].Value = args[1];
     return new Lunula.Trampoline(
       new Lunula.Procedure(
         "anonymous",
         tmp218,
         new System.Func<LexicalEnvironment, object[], object>(         g826_anonymous)),
       new object[]{Lunula.Bounce(((Lunula.Procedure)
                                     Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{tmp218.Bindings[0].Value}))});
   }
   /// <summary>
   /// Receives the operand list. With no operands it returns true. Otherwise it creates two fresh
   /// gensyms and passes them to g827, whose frame's parent is this one, so the operands stay
   /// reachable.
   /// </summary>
   object g826_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp219 = new Lunula.LexicalEnvironment(penv,
                                                                      1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp219.Bindings[0].Value = args[0];
     Lunula.Procedure tmp220 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value;
     object[] tmp221 = new object[]     { tmp219.Bindings[0].Value };
     object tmp222;
     if (Lunula.Equal(Lunula.Bounce(tmp220.Call(tmp221)), false))
     {
           Lunula.Procedure tmp223 = new Lunula.Procedure(
             "anonymous",
             tmp219,
             new System.Func<LexicalEnvironment, object[], object>(             g827_anonymous));
         // Both gensym calls run before the Trampoline is built, in argument order, so the first
         // symbol lands in slot 0 of g827's frame.
         tmp222 = new Lunula.Trampoline(tmp223,
                                        new object[]{Lunula.Bounce(((Lunula.Procedure)
                                                                      Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{  })),
                                                     Lunula.Bounce(((Lunula.Procedure)
                                                                      Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{  }))});
     }
        else tmp222 = true;
     return tmp222;
   }
       /// <summary>
       /// Builds (let ((g first)) (if g (and rest...) g)) from the operand list in
       /// Parent.Bindings[0]. Here g is the first gensym, and the head symbols come from g525_let,
       /// g804_if and g628_and. For example, operands (a b c) give (let ((g a)) (if g (and b c)
       /// g)), so each operand is evaluated once.
       /// </summary>
       object g827_anonymous(Lunula.LexicalEnvironment penv, object[] args)
       {
         Lunula.LexicalEnvironment tmp241 = new Lunula.LexicalEnvironment(
           penv,
           2);
         if (args.Length > 2) {
           throw new
           Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
         }
         if (args.Length < 2) {
           throw new
           Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
         }
         tmp241.Bindings[0].Value = args[0];
         tmp241.Bindings[1].Value = args[1];
         // Unlike the other procedures, this one runs cons through Bounce right away and returns
         // the finished list, not a Trampoline.
         return Lunula.Bounce(((Lunula.Procedure)
                                 Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                      new object[]  {
                                                    g525_let,
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                          new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {tmp241.
                                                    Bindings[0].Value,
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g78_car).Value).Call(
                                                                      new
                                                    object[]  {tmp241.Parent.
                                                    Bindings[0].Value})),
                                                    null}))})),
                                                    null})),
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {g804_if,
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {tmp241.
                                                    Bindings[0].Value,
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {g628_and,
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g435_append).Value).Call(
                                                                      new
                                                    object[]  {Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(
                                                                      new
                                                    object[]  {tmp241.Parent.
                                                    Bindings[0].Value})),
                                                    null}))})),
                                                    Lunula.Bounce(((Lunula.Procedure)
                                                                     Lunula.ToplevelLookupBinding(g59_cons).Value).Call(
                                                                      new
                                                    object[]  {tmp241.
                                                    Bindings[0].Value,
                                                    null}))}))}))})),
                                                    null}))}))}));
       }
   /// <summary>
   /// Same shape as g825: binds the form and a second value, then passes the cdr of the form to
   /// g822 as a tail call.
   /// </summary>
   object g821_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp242 = new Lunula.LexicalEnvironment(penv,
                                                                      2);
     if (args.Length > 2) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
     }
     if (args.Length < 2) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
     }
     tmp242.Bindings[0].Value = args[0];
     tmp242.Bindings[1].Value = args[1];
     return new Lunula.Trampoline(
       new Lunula.Procedure(
         "anonymous",
         tmp242,
         new System.Func<LexicalEnvironment, object[], object>(         g822_anonymous)),
       new object[]{Lunula.Bounce(((Lunula.Procedure)
                                     Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{tmp242.Bindings[0].Value}))});
   }
   /// <summary>
   /// Receives the operand list. With no operands it returns false, where g826 returns true.
   /// Otherwise it creates two gensyms and tail-calls g823 with them; g823's frame has this frame
   /// as its parent, so it can reach the operands.
   /// </summary>
   object g822_anonymous(Lunula.LexicalEnvironment penv, object[] args)
   {
     Lunula.LexicalEnvironment tmp243 = new Lunula.LexicalEnvironment(penv,
                                                                      1);
     if (args.Length > 1) {
       throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     if (args.Length < 1) {
       throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
     }
     tmp243.Bindings[0].Value = args[0];
     Lunula.Procedure tmp244 = (Lunula.Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value;
     object[] tmp245 = new object[]     { tmp243.Bindings[0].Value };
     object tmp246;
     // A false result from null? means there is at least one operand, so the expansion branch
     // runs.
     if (Lunula.Equal(Lunula.Bounce(tmp244.Call(tmp245)), false))
     {
           Lunula.Procedure tmp247 = new Lunula.Procedure(
             "anonymous",
             tmp243,
             new System.Func<LexicalEnvironment, object[], object>(             g823_anonymous));
         tmp246 = new Lunula.Trampoline(tmp247,
                                        new object[]{Lunula.Bounce(((Lunula.Procedure)
                                                                      Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{  })),
                                                     Lunula.Bounce(((Lunula.Procedure)
                                                                      Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[]{  }))});
     }
        else tmp246 = false;
     return tmp246;
   }
 }
}
