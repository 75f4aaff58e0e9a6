/*
 * Builds C# source text for conditional and lambda forms, and handles define, symbol, lookup,
 * name-conversion and trace forms, as generated methods of the partial Lunula class. Each method
 * makes a new LexicalEnvironment frame sized to its locals and stores its arguments in the first
 * slots (g627_trace stores them as one list). Helpers are reached by slot index after a fixed
 * number of Parent hops. Local procedures are stored in slots of the frame they close over, so
 * nested code finds them the same way. Tail calls are returned as Symbol.TRAMPOLINE pairs holding
 * a thunk, and nested call results pass through Bounce.
 */
using System;
using System.Runtime.CompilerServices;
using Lunula;
namespace Lunula
{
public partial class Lunula
{
  /// <summary>
  /// Slots 0 and 1 hold the two arguments, and slot 2 holds make-define closed over this frame, so
  /// g634 can reach slot 1 through its parent. The first argument goes through the slot-78
  /// procedure, and that result is handed to g645.
  /// </summary>
  private object g633_compile_define(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      3);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    __env.Bindings[2].Value = new Procedure("make-define",
      __env,
      this.g634_make_define);
    return Bounce(new Procedure("anonymous",
        __env,
        g645_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[78].Value).Call(new Object[]{ __env.Bindings[0].Value
        })) }
      ));
  }
  /// <summary>
  /// This shape recurs throughout the file: only a result that Equal treats as false takes the
  /// false branch, and any other value counts as true.
  /// </summary>
  private object g645_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(Bounce((((Procedure) __env.Parent.Parent.Bindings[70].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))), false))
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE,
          new Func<object>(
          () =>
          {
          return false;
          }));
      } else {
        // The slot-70 procedure is called again inside the thunk instead of reusing the test
        // result, so for a non-false value it runs twice: once for the test and once as the
        // deferred tail call.
        return Cons.MakeCons(Symbol.TRAMPOLINE,
          new Func<object>(
          () =>
          {
          return Bounce(((Procedure) __env.Parent.Parent.Bindings[70].Value).Call(new Object[]{ __env.Bindings[0].Value
            }));
          }));
      }
  }
  /// <summary>
  /// Parent.Bindings[1] is g633's second argument, because make-define was created over g633's
  /// frame. The slot-153 procedure is called twice, and the order matters.
  /// </summary>
  private object g634_make_define(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    // The result is discarded and only the effect is wanted. It must run before the deferred
    // second call, which passes the slot-85 result of the same value.
    Bounce(((Procedure) __env.Parent.Parent.Bindings[153].Value).Call(new Object[]{ __env.Parent.Bindings[1].Value,
      __env.Bindings[0].Value
      }));
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[153].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Bindings[1].Value
        })),
        __env.Bindings[0].Value
        }));
      }));
  }
  /// <summary>
  /// Works like an and-chain. A false argument is returned unchanged. Otherwise slot 40 is called
  /// with the g644_lambda method passed as a value and with slot 26's result on the parent's slot
  /// 1. g643 then turns a non-false result into true. Example: non-false v with slot 40 giving
  /// false yields false, and with slot 40 giving a list yields true.
  /// </summary>
  private object g642_anonymous(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return Bounce(new Procedure("anonymous",
        __env,
        g643_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[40].Value).Call(new Object[]{ g644_lambda,
          Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Parent.Bindings[1].Value
            }))
        })) }
      ));
    }
  }
  /// <summary>
  /// Passes false through unchanged and collapses any other value to true, so the and-chain ends in
  /// a boolean.
  /// </summary>
  private object g643_anonymous(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return true;
    }
  }
  /// <summary>
  /// Variadic. ConsFromArray(args, 0) gathers every argument from index 0 into one list in slot 0.
  /// The slot-141 procedure is called with no arguments, and its result becomes g628's argument.
  /// </summary>
  private object g627_trace(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = ConsFromArray(args,
      0);
    return Bounce(new Procedure("anonymous",
      __env,
      g628_anonymous).Call(
    new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[141].Value).Call(new Object[]{  })) }
    ));
  }
  /// <summary>
  /// r, the slot-141 result, is passed to every call below. The calls run in the order shown, and
  /// the slot-68 call on r is deferred last as a tail call.
  /// </summary>
  private object g628_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    Bounce(((Procedure) __env.Parent.Parent.Bindings[64].Value).Call(new Object[]{ "TRACE: ",
      __env.Bindings[0].Value
      }));
    // The slot-74 procedure is passed to slot 134 as a value, not called, together with the list
    // of traced arguments from the parent frame.
    Bounce(((Procedure) __env.Parent.Parent.Bindings[64].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[134].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[74].Value,
        __env.Parent.Bindings[0].Value
        })),
      __env.Bindings[0].Value
      }));
    Bounce(((Procedure) __env.Parent.Parent.Bindings[68].Value).Call(new Object[]{ __env.Bindings[0].Value
      }));
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[68].Value).Call(new Object[]{ __env.Bindings[0].Value
        }));
      }));
  }
  /// <summary>
  /// The two arguments are passed to slot 152 in reverse order, second first. Slot 2 holds
  /// compile-parent closed over this frame.
  /// </summary>
  private object g623_compile_lookup_binding(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      3);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    __env.Bindings[2].Value = new Procedure("compile-parent",
      __env,
      this.g624_compile_parent);
    return Bounce(new Procedure("anonymous",
        __env,
        g625_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[152].Value).Call(new Object[]{ __env.Bindings[1].Value,
          __env.Bindings[0].Value
        })) }
      ));
  }
  /// <summary>
  /// Only defers the slot-93 procedure on its argument. Parent.Parent skips g623's frame to reach
  /// the shared slots above it.
  /// </summary>
  private object g625_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[93].Value).Call(new Object[]{ __env.Bindings[0].Value
        }));
      }));
  }
  private object g624_compile_parent(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    object a;
    // Numbers here are doubles (0d), as are the other numeric literals in this file.
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[24].Value).Call(new Object[]{ 0d,
        __env.Bindings[0].Value
        }))),
      false))
    {
      a = new Func<object>(
        () =>
        {
        return Bounce(((Procedure) __env.Parent.Parent.Bindings[24].Value).Call(new Object[]{ 0d,
            __env.Bindings[0].Value
          }));
        })();
    } else {
      a = new Func<object>(
        () =>
        {
        return "";
        })();
    }
    return a;
  }
  /// <summary>
  /// Defers slot 63 applied to slot 137 applied to slot 26 of the first argument. The innermost
  /// call runs first.
  /// </summary>
  private object g621_compile_lookup(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[63].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[137].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Bindings[0].Value
              }))
            })) }));
      }));
  }
  /// <summary>
  /// Slot 1 holds convert closed over this frame. The procedure is handed as a value to slot 86
  /// along with the argument, and slot 71 is applied to that result inside the deferred thunk.
  /// </summary>
  private object g610_make_valid_native_name(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = new Procedure("convert",
      __env,
      this.g611_convert);
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[71].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[86].Value).Call(new Object[]{ __env.Bindings[0].Value,
            __env.Bindings[1].Value
          }))
        }));
      }));
  }
  /// <summary>
  /// Returns null when slot 62 gives a non-false value for the argument. It also returns null when
  /// g618, applied to slot 137 of slot 26 of the argument, yields false. Otherwise it recurses.
  /// </summary>
  private object g611_convert(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    object a;
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(new Procedure("anonymous",
          __env,
          g618_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[137].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Bindings[0].Value
              }))
            })) }
        ))),
        false))
      {
        a = new Func<object>(
          () =>
          {
          return null;
          })();
      } else {
        a = new Func<object>(
          () =>
          {
          // The recursive call passes the current frame as the new parent, so each level adds one
          // frame to the chain. The Parent offsets inside that call resolve against this deeper
          // chain.
          return Bounce(this.g611_convert(__env,
            new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[86].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
              }))
            }));
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return null;
        })();
    }
    return a;
  }
  /// <summary>
  /// Works like an or. A non-false argument is returned as is. Only false falls back to g619,
  /// applied to slot 35 of slot 26 of the parent frame's slot 0.
  /// </summary>
  private object g618_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return Bounce(new Procedure("anonymous",
        __env,
        g619_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[35].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
            })) })) }
      ));
    } else {
      return __env.Bindings[0].Value;
    }
  }
  /// <summary>
  /// Yields false for false input and returns any other input unchanged.
  /// </summary>
  private object g619_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return false;
    } else {
      return __env.Bindings[0].Value;
    }
  }
  /// <summary>
  /// Slot 116 receives the argument and the value stored in parent slot 165, which is read and not
  /// called. g606 then defers slot 117 on that result.
  /// </summary>
  private object g605_compile_symbol(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Bounce(new Procedure("anonymous",
        __env,
        g606_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[116].Value).Call(new Object[]{ __env.Bindings[0].Value,
          __env.Parent.Bindings[165].Value
        })) }
      ));
  }
  private object g606_anonymous(LexicalEnvironment penv, object[] args)
  {
    object a;
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[30].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      a = false;
    } else {
      a = new Func<object>(
        () =>
        {
        return Bounce(((Procedure) __env.Parent.Parent.Bindings[30].Value).Call(new Object[]{ __env.Bindings[0].Value
          }));
        })();
    }
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[117].Value).Call(new Object[]{ __env.Bindings[0].Value
        }));
      }));
  }
  /// <summary>
  /// Arguments are the form, a second value passed along to every sub-compilation, and a flag. The
  /// result is C# conditional-expression text whose three ~A fields are filled in order: test,
  /// consequent, alternative.
  /// </summary>
  private object g603_compile_if(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      3);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    __env.Bindings[2].Value = args[2];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      // C# evaluates array initializer elements left to right, so the test is compiled before the
      // branches. The test is compiled by slot 163 with flag false, while both branches get the
      // caller's flag. When slot 62 gives a non-false value for slot 94's result, the alternative
      // is the literal text false and is not compiled. Example: test text T and consequent C give
      // "(!Equal(T, false) ? ((object)C) : ((object)false))", so the generated code keeps the same
      // rule that only false selects the alternative.
      return Bounce(((Procedure) __env.Parent.Bindings[74].Value).Call(new Object[]{ "(!Equal(~A, false) ? ((object)~A) : ((object)~A))",
          Bounce(((Procedure) __env.Parent.Bindings[163].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[78].Value).Call(new Object[]{ __env.Bindings[0].Value })), __env.Bindings[1].Value, false })),
          Bounce(((Procedure) __env.Parent.Bindings[163].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[90].Value).Call(new Object[]{ __env.Bindings[0].Value })), __env.Bindings[1].Value, __env.Bindings[2].Value })),
          !Equal(Bounce(((Procedure) __env.Parent.Bindings[62].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[94].Value).Call(new Object[]{ __env.Bindings[0].Value })) })), false) ? "false" : Bounce(((Procedure) __env.Parent.Bindings[163].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[102].Value).Call(new Object[]{ __env.Bindings[0].Value })), __env.Bindings[1].Value, __env.Bindings[2].Value }))
        }));
      }));
  }
  /// <summary>
  /// Uses eight slots: the three arguments, then five local procedures closed over this frame. g595
  /// through g600 then act as nested lets. Each one stores one computed value in its own one-slot
  /// frame and reaches earlier values by counting Parent hops. The chain starts from slot 78
  /// applied to the second argument.
  /// </summary>
  private object g562_compile_lambda(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      8);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    __env.Bindings[2].Value = args[2];
    __env.Bindings[3].Value = new Procedure("compile-lambda-bindings",
      __env,
      this.g563_compile_lambda_bindings);
    __env.Bindings[4].Value = new Procedure("lambda-defines",
      __env,
      this.g567_lambda_defines);
    __env.Bindings[5].Value = new Procedure("lambda-body-sans-defines",
      __env,
      this.g580_lambda_body_sans_defines);
    __env.Bindings[6].Value = new Procedure("compile-lambda-defines",
      __env,
      this.g592_compile_lambda_defines);
    __env.Bindings[7].Value = new Procedure("arity",
      __env,
      this.g593_arity);
    return Bounce(new Procedure("anonymous",
        __env,
        g595_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[78].Value).Call(new Object[]{ __env.Bindings[1].Value
        })) }
      ));
  }
  /// <summary>
  /// Slot 0 holds the slot-78 result. The next value is slot 70 applied to the first argument of
  /// g562_compile_lambda, reached as slot 0 of the parent frame.
  /// </summary>
  private object g595_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(new Procedure("anonymous",
          __env,
          g596_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[70].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
          })) }
        ));
      }));
  }
  /// <summary>
  /// The next value is slot 120 applied to g562's third argument, which is slot 2 two hops up.
  /// </summary>
  private object g596_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(new Procedure("anonymous",
          __env,
          g597_anonymous).Call(
        new Object[]{ Bounce((((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[120].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[2].Value
            }))) }
        ));
      }));
  }
  /// <summary>
  /// The next value is slot 75 applied to g595's value, which is slot 0 two hops up.
  /// </summary>
  private object g597_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(new Procedure("anonymous",
          __env,
          g598_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[75].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[1].Value
          })) }
        ));
      }));
  }
  /// <summary>
  /// The next value is slot 166 applied to g596's value. The procedure itself is found five hops
  /// up.
  /// </summary>
  private object g598_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(new Procedure("anonymous",
          __env,
          g599_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Bindings[166].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value
          })) }
        ));
      }));
  }
  /// <summary>
  /// The next value is slot 37 of slot 131 of slot 158, the last called with no arguments. That
  /// result becomes the method name for g600.
  /// </summary>
  private object g599_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(new Procedure("anonymous",
          __env,
          g600_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[37].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[131].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[158].Value).Call(new Object[]{  })) }))
            })) }
        ));
      }));
  }
  /// <summary>
  /// Hop counts from this frame: 1 is g599's value, 2 g598, 3 g597, 4 g596, 5 g595, 6 the g562
  /// frame (slots 3, 6 and 7 hold compile-lambda-bindings, compile-lambda-defines and arity), and 7
  /// the frame above that, which holds shared slots 25, 74, 119, 162 and 167.
  /// </summary>
  private object g600_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    // Fields of the formatted text are: the name, an environment-creation line whose size is slot
    // 119 over the arity of g595's value and slot 25 of g597's value, the compiled bindings, the
    // compiled defines, and the body compiled by slot 162 with flag true. The text is consed onto
    // slot 167 seven hops up, so each lambda compiled here is added at the front of that slot's
    // existing value.
    __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[167].Value = Cons.MakeCons(Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[74].Value).Call(new Object[]{ "private object ~A(LexicalEnvironment penv, object[] args)\n{\n~A~A~A~A}\n",
        __env.Bindings[0].Value,
        Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[74].Value).Call(new Object[]{ "LexicalEnvironment env = new LexicalEnvironment(penv, ~A);\n",
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[119].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[7].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value
              })),
            Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Bindings[0].Value
              })) })) })),
        Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[3].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value,
          __env.Parent.Bindings[0].Value
          })),
        Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[6].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Bindings[0].Value,
          __env.Parent.Bindings[0].Value
          })),
        Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[162].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value,
          __env.Parent.Bindings[0].Value,
          true
          }))
      })),
      __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[167].Value);
    // The returned text is built by evaluating the same format expression again from the same
    // inputs. It is not read back from slot 167, so the helpers it calls run a second time for
    // each lambda.
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[74].Value).Call(new Object[]{ "private object ~A(LexicalEnvironment penv, object[] args)\n{\n~A~A~A~A}\n",
        __env.Bindings[0].Value,
        Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[74].Value).Call(new Object[]{ "LexicalEnvironment env = new LexicalEnvironment(penv, ~A);\n",
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[119].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[7].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value
              })),
            Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Bindings[0].Value
              })) })) })),
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[3].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value,
            __env.Parent.Bindings[0].Value
            })),
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[6].Value).Call(new Object[]{ __env.Parent.Parent.Parent.Bindings[0].Value,
            __env.Parent.Bindings[0].Value
            })),
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[162].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value,
            __env.Parent.Bindings[0].Value,
            true
            }))
        }));
      }));
  }
  /// <summary>
  /// Returns 0d, 1d or false. Slot 62 non-false gives 0. Otherwise slot 70 non-false gives 1.
  /// Otherwise slot 61 non-false gives 1. If none of these hold, the result is false. Example: a
  /// value where slot 62 gives false and slot 70 gives true yields 1d.
  /// </summary>
  private object g593_arity(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    object a;
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[70].Value).Call(new Object[]{ __env.Bindings[0].Value
            }))),
        false))
      {
        if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[61].Value).Call(new Object[]{ __env.Bindings[0].Value
            }))),
          false))
        {
          a = new Func<object>(
            () =>
            {
            return false;
            })();
        } else {
          a = new Func<object>(
            () =>
            {
            return 1d;
            })();
        }
      } else {
        a = new Func<object>(
          () =>
          {
          return 1d;
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return 0d;
        })();
    }
    return a;
  }
  private object g592_compile_lambda_defines(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    object a;
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      a = new Func<object>(
        () =>
        {
        return "";
        })();
    } else {
      a = new Func<object>(
        () =>
        {
        return "";
        })();
    }
    return a;
  }
  /// <summary>
  /// Returns null when slot 62 gives a non-false value for the argument, or when the g589 chain
  /// yields false. Otherwise it returns slot 61 applied to slot 0 of the parent frame.
  /// </summary>
  private object g580_lambda_body_sans_defines(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    object a;
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(new Procedure("anonymous",
          __env,
          g589_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[61].Value).Call(new Object[]{ __env.Bindings[0].Value
            })) }
        ))),
        false))
      {
        a = new Func<object>(
          () =>
          {
          return null;
          })();
      } else {
        a = new Func<object>(
          () =>
          {
          return Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[61].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
            }));
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return null;
        })();
    }
    return a;
  }
  /// <summary>
  /// This is the first link of an and-chain over x: slot 61 of x, then slot 61 of slot 26 of x
  /// (g590), then slot 40 with the g579_define method as a value and slot 85 of x (g591). The first
  /// false is returned and ends the chain. If every link passes, the result is true.
  /// </summary>
  private object g589_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return Bounce(new Procedure("anonymous",
        __env,
        g590_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[61].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
            })) })) }
      ));
    }
  }
  /// <summary>
  /// Reads the original x as slot 0 one hop up. The link's own argument is only used as the test.
  /// </summary>
  private object g590_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return Bounce(new Procedure("anonymous",
        __env,
        g591_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new Object[]{ g579_define,
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value
            }))
        })) }
      ));
    }
  }
  /// <summary>
  /// Last link: turns a non-false result into true and returns false unchanged.
  /// </summary>
  private object g591_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return true;
    }
  }
  /// <summary>
  /// Has the same shape as g580, but the test is the g576 chain. On success the result is g578's
  /// boolean over slot 85 of the grandparent frame's slot 0, so the method returns null, false or
  /// true.
  /// </summary>
  private object g567_lambda_defines(LexicalEnvironment penv,
    object[] args)
  {
    object a;
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(new Procedure("anonymous",
          __env,
          g576_anonymous).Call(
        new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Bindings[61].Value).Call(new Object[]{ __env.Bindings[0].Value
            })) }
        ))),
        false))
      {
        a = new Func<object>(
          () =>
          {
          return null;
          })();
      } else {
        a = new Func<object>(
          () =>
          {
          return Bounce(new Procedure("anonymous",
              __env,
              g578_anonymous).Call(
            new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value
              })) }
            ));
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return null;
        })();
    }
    return a;
  }
  /// <summary>
  /// First link of the chain: a false slot-61 result is returned as is. Otherwise slot 61 of slot
  /// 26 of the parent's slot 0 is handed to g577.
  /// </summary>
  private object g576_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return Bounce(new Procedure("anonymous",
        __env,
        g577_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[61].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[26].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
            })) })) }
      ));
    }
  }
  /// <summary>
  /// Second link: when non-false, slot 40 is called with the g579_define method as a value and slot
  /// 85 of the original value two hops up, and the result goes to g578.
  /// </summary>
  private object g577_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return Bounce(new Procedure("anonymous",
        __env,
        g578_anonymous).Call(
      new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(new Object[]{ g579_define,
          Bounce(((Procedure) __env.Parent.Parent.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value
            }))
        })) }
      ));
    }
  }
  /// <summary>
  /// Collapses non-false to true and leaves false as false. Both g577 and g567 use it to end with a
  /// boolean.
  /// </summary>
  private object g578_anonymous(LexicalEnvironment penv, object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal(__env.Bindings[0].Value,
      false))
    {
      return __env.Bindings[0].Value;
    } else {
      return true;
    }
  }
  /// <summary>
  /// Slot 2 holds compile-params closed over this frame. The deferred call passes slot 121 of the
  /// first argument and slot 72 of the parent frame's slot 0 to slot 160.
  /// </summary>
  private object g563_compile_lambda_bindings(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      3);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    __env.Bindings[2].Value = new Procedure("compile-params",
      __env,
      this.g564_compile_params);
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      return Bounce(((Procedure) __env.Parent.Parent.Bindings[160].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[121].Value).Call(new Object[]{ __env.Bindings[0].Value
              })),
          Bounce(((Procedure) __env.Parent.Bindings[72].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value
            })) }));
      }));
  }
  /// <summary>
  /// Returns the empty string when slot 62 or slot 70 gives a non-false value for the first
  /// argument. Otherwise it applies slot 43 to slot 85 of the grandparent frame's slot 0.
  /// </summary>
  private object g564_compile_params(LexicalEnvironment penv, object[] args)
  {
    object a;
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = args[1];
    if (Equal((Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[70].Value).Call(new Object[]{ __env.Bindings[0].Value
            }))),
        false))
      {
        a = new Func<object>(
          () =>
          {
          return Bounce(((Procedure) __env.Parent.Parent.Bindings[43].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Parent.Bindings[0].Value
                  })) }));
          })();
      } else {
        a = new Func<object>(
          () =>
          {
          return "";
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return "";
        })();
    }
    return a;
  }
  /// <summary>
  /// Returns a boolean. For x, a non-false slot 62 gives false and a non-false slot 70 gives true.
  /// Otherwise y = slot 63 of x: a non-false slot 62 of y gives false, a false slot 61 of y gives
  /// true, and anything else gives false. Slot 63 is called once for each test that needs it.
  /// </summary>
  private object g559_vararg_lambda_list_(LexicalEnvironment penv,
    object[] args)
  {
    object a;
    var __env = new LexicalEnvironment(penv,
      1);
    __env.Bindings[0].Value = args[0];
    if (Equal((Bounce(((Procedure) __env.Parent.Bindings[62].Value).Call(new Object[]{ __env.Bindings[0].Value
        }))),
      false))
    {
      if (Equal((Bounce(((Procedure) __env.Parent.Bindings[70].Value).Call(new Object[]{ __env.Bindings[0].Value
            }))),
        false))
      {
        if (Equal((Bounce(((Procedure) __env.Parent.Bindings[62].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[63].Value).Call(new Object[]{ __env.Bindings[0].Value
                })) }))),
          false))
        {
          if (Equal((Bounce(((Procedure) __env.Parent.Bindings[61].Value).Call(new Object[]{ Bounce(((Procedure) __env.Parent.Bindings[63].Value).Call(new Object[]{ __env.Bindings[0].Value
                  })) }))),
            false))
          {
            a = new Func<object>(
              () =>
              {
              return true;
              })();
          } else {
            a = new Func<object>(
              () =>
              {
              return false;
              })();
          }
        } else {
          a = new Func<object>(
            () =>
            {
            return false;
            })();
        }
      } else {
        a = new Func<object>(
          () =>
          {
          return true;
          })();
      }
    } else {
      a = new Func<object>(
        () =>
        {
        return false;
        })();
    }
    return a;
  }
  /// <summary>
  /// Slot 1 holds compile-contents over this frame. The deferred call goes straight to
  /// g556_compile_contents with this frame as parent, not through slot 1. It passes four values:
  /// the parent's slot 0, the argument, the compile-contents procedure itself, and slot 85's result
  /// on the parent's slot 0.
  /// </summary>
  private object g555_compile_new_symbol_array(LexicalEnvironment penv,
    object[] args)
  {
    var __env = new LexicalEnvironment(penv,
      2);
    __env.Bindings[0].Value = args[0];
    __env.Bindings[1].Value = new Procedure("compile-contents",
      __env,
      this.g556_compile_contents);
    return Cons.MakeCons(Symbol.TRAMPOLINE,
      new Func<object>(
      () =>
      {
      // The (string) cast throws InvalidCastException if slot 85 returns a non-null value that is
      // not a string. A null result passes through as a null string.
      return Bounce(this.g556_compile_contents(__env,
            new Object[]{ __env.Parent.Bindings[0].Value,
              __env.Bindings[0].Value,
              __env.Bindings[1].Value,
              (string)
              Bounce(((Procedure) __env.Parent.Parent.Bindings[85].Value).Call(new Object[]{ __env.Parent.Bindings[0].Value }))
            }));
      }));
  }
}
}
