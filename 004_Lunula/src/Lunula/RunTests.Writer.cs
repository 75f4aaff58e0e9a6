/*
 * Implements the text output procedures of the Lunula runtime as module methods: display, write,
 * newline, flush-output, list and string writers, and helpers that return display or print output
 * as a string. Each method takes a parent LexicalEnvironment and an argument array, checks the
 * argument count, and stores the arguments in a fresh frame. It reaches other procedures through
 * ToplevelLookupBinding, so rebinding a top-level name changes what these methods call. Procedures
 * with an optional port pass their rest list to arg-ref, together with the current output port,
 * and hand the result to an inner procedure whose frame's parent holds the original arguments.
 * Calls whose values are needed partway through a body go through Bounce, while the final call is
 * returned as a Trampoline that carries the procedure and its arguments.
 */
using System;

namespace Lunula
{

public partial class g2143____test_run_tests_lun : LunulaModule {

    /// <summary>
    /// Takes one value and returns it unless it is false under Equal. Otherwise it evaluates eq? on
    /// the enclosing frame's first slot and the character 'A', and defers to g297_anonymous with
    /// that result. Together the two methods act as a short-circuit or: the second test runs only
    /// when the first value is false.
    /// </summary>
    object g294_anonymous(LexicalEnvironment penv, object[] args)
    {
      // The else branch reads Parent.Bindings[0], so penv must be a frame whose slot 0 holds the
      // value to compare with 'A'.
      LexicalEnvironment env_v1d2bb13f612f44e88e38060e13a08c14 = new LexicalEnvironment(penv, 1);
      // Exactly one argument is accepted. A wrong count throws LunulaException, with the count in
      // the message, before any binding is written.
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v1d2bb13f612f44e88e38060e13a08c14.Bindings[0].Value = args[0];
      if (!Equal(env_v1d2bb13f612f44e88e38060e13a08c14.Bindings[0].Value, false))
      {
        return env_v1d2bb13f612f44e88e38060e13a08c14.Bindings[0].Value;
      }
      else
      {
        // The eq? call is forced with Bounce so that its result is a plain value. That value
        // becomes the only argument of a Trampoline aimed at a new procedure closed over this
        // frame.
        return new Trampoline(new Procedure("anonymous", env_v1d2bb13f612f44e88e38060e13a08c14, new Func<LexicalEnvironment, object[], object>(g297_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g135_eq_).Value))).Call(env_v1d2bb13f612f44e88e38060e13a08c14.Parent.Bindings[0].Value, 'A'))});
      }
    }

    /// <summary>
    /// Returns its single argument when that argument is not false under Equal, and false
    /// otherwise. It is the last step of the or chain started in g294_anonymous, so a false from
    /// eq? comes back as false.
    /// </summary>
    object g297_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v1d4c1479c3c554a43889913749b732a17 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v1d4c1479c3c554a43889913749b732a17.Bindings[0].Value = args[0];
      if (!Equal(env_v1d4c1479c3c554a43889913749b732a17.Bindings[0].Value, false))
      {
        return env_v1d4c1479c3c554a43889913749b732a17.Bindings[0].Value;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Renders a value as display would and returns the text. It obtains a port from
    /// open-output-string on each call, displays the value into it in g285_anonymous, and then
    /// reads the accumulated string back.
    /// </summary>
    object g284_display_to_string(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v3ca1e9cfd21a4bfd893f0800ab0f3c36 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'display-to-string'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'display-to-string'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v3ca1e9cfd21a4bfd893f0800ab0f3c36.Bindings[0].Value = args[0];
      // The frame holding the value becomes the parent of the inner procedure. That procedure
      // reads the value from Parent.Bindings[0] and receives the string port as its own argument.
      return new Trampoline(new Procedure("anonymous", env_v3ca1e9cfd21a4bfd893f0800ab0f3c36, new Func<LexicalEnvironment, object[], object>(g285_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g281_open_output_string).Value))).Call())});
    }

    /// <summary>
    /// Runs with the port in slot 0 and the value in the parent's slot 0. The display call is
    /// forced with Bounce before get-output-string is tail-called; without that order the string
    /// would be read before anything had been written.
    /// </summary>
    object g285_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v8c8cbe2b01a44190b649a232b71cdf0f = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v8c8cbe2b01a44190b649a232b71cdf0f.Bindings[0].Value = args[0];
      // The argument order is value first, then port. This matches how display binds args[0] and
      // then its rest list.
      Bounce((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))).Call(env_v8c8cbe2b01a44190b649a232b71cdf0f.Parent.Bindings[0].Value, env_v8c8cbe2b01a44190b649a232b71cdf0f.Bindings[0].Value));
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g280_get_output_string).Value))), new object[]{env_v8c8cbe2b01a44190b649a232b71cdf0f.Bindings[0].Value});
    }

    /// <summary>
    /// Has the same shape as display-to-string, except that the value is passed to print instead of
    /// display, so the returned string holds print's rendering.
    /// </summary>
    object g277_print_to_string(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_vf4ffe2fa6c39407e9762ef5f3f84887c = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'print-to-string'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'print-to-string'.  Expected 1 but got " + args.Length.ToString());
      }
      env_vf4ffe2fa6c39407e9762ef5f3f84887c.Bindings[0].Value = args[0];
      return new Trampoline(new Procedure("anonymous", env_vf4ffe2fa6c39407e9762ef5f3f84887c, new Func<LexicalEnvironment, object[], object>(g278_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g281_open_output_string).Value))).Call())});
    }

    object g278_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v653a490a6e7044e7a8b9ae7f66b76bc1 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v653a490a6e7044e7a8b9ae7f66b76bc1.Bindings[0].Value = args[0];
      // Print writes into the string port first. get-output-string on the same port is then the
      // deferred tail call, and its result is the string this procedure returns.
      Bounce((((Procedure)(ToplevelLookupBinding(this.g271_print).Value))).Call(env_v653a490a6e7044e7a8b9ae7f66b76bc1.Parent.Bindings[0].Value, env_v653a490a6e7044e7a8b9ae7f66b76bc1.Bindings[0].Value));
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g280_get_output_string).Value))), new object[]{env_v653a490a6e7044e7a8b9ae7f66b76bc1.Bindings[0].Value});
    }

    /// <summary>
    /// Entry point of display. It requires the value to show, and any further arguments are
    /// gathered into a list in slot 1. arg-ref receives that list, the index 0.0 and the current
    /// output port. Its result is passed as the single argument to g274_anonymous, which does the
    /// writing. For display(x) the rest list is empty.
    /// </summary>
    object g273_display(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v4b2665df159c457ba3f03b9879885d63 = new LexicalEnvironment(penv, 2);
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'display'.  Expected at least 1 but got " + args.Length.ToString());
      }
      env_v4b2665df159c457ba3f03b9879885d63.Bindings[0].Value = args[0];
      // ConsFromArray(args, 1) collects args[1] onward into a list, so extra arguments never
      // trigger a too-many error here.
      env_v4b2665df159c457ba3f03b9879885d63.Bindings[1].Value = ConsFromArray(args, 1);
      // current-output-port is evaluated as an argument of arg-ref, so it is called on every call,
      // even when a port was supplied.
      return new Trampoline(new Procedure("anonymous", env_v4b2665df159c457ba3f03b9879885d63, new Func<LexicalEnvironment, object[], object>(g274_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v4b2665df159c457ba3f03b9879885d63.Bindings[1].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    /// <summary>
    /// Chooses how display renders the value held in the parent frame, writing to the port in slot
    /// 0. The tests run in the order string?, cons?, char?. A string goes to display-string, with
    /// no quotes or escapes added. A pair goes to write-list-helper with display as the element
    /// writer. A character is emitted as is with write-char. Anything else falls back to write.
    /// </summary>
    object g274_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v19df2d8c7f3d42808a3a869ff79cf664 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v19df2d8c7f3d42808a3a869ff79cf664.Bindings[0].Value = args[0];
      // Each branch stores a thunk here, and the single call at the end runs whichever thunk was
      // chosen, so exactly one writer is invoked per call.
      Func<object> env_vd312840ff72f42ad9748dd136490555c = null;
      if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g264_string_).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value)), false))
      {
        if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g237_cons_).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value)), false))
        {
          // Characters are sent to write-char without escaping. In this respect display differs
          // from write, which routes characters to write-readable-char.
          if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g262_char_).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value)), false))
          {
            env_vd312840ff72f42ad9748dd136490555c = () => {
              return Bounce((((Procedure)(ToplevelLookupBinding(this.g249_write).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value, env_v19df2d8c7f3d42808a3a869ff79cf664.Bindings[0].Value));
            };
          }
          else
          {
            env_vd312840ff72f42ad9748dd136490555c = () => {
              return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value, env_v19df2d8c7f3d42808a3a869ff79cf664.Bindings[0].Value));
            };
          }
        }
        else
        {
          env_vd312840ff72f42ad9748dd136490555c = () => {
            // The top-level display procedure itself is passed as the element writer, so each list
            // element is rendered by display and recurses through this same dispatch.
            return Bounce((((Procedure)(ToplevelLookupBinding(this.g234_write_list_helper).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value, env_v19df2d8c7f3d42808a3a869ff79cf664.Bindings[0].Value, ToplevelLookupBinding(this.g242_display).Value));
          };
        }
      }
      else
      {
        env_vd312840ff72f42ad9748dd136490555c = () => {
          return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call(env_v19df2d8c7f3d42808a3a869ff79cf664.Parent.Bindings[0].Value, env_v19df2d8c7f3d42808a3a869ff79cf664.Bindings[0].Value));
        };
      }
      return ((Func<object>)(env_vd312840ff72f42ad9748dd136490555c))();
    }

    /// <summary>
    /// Entry point of write. It handles the optional port the same way display does, after which
    /// g259_anonymous picks a writer for the value.
    /// </summary>
    object g258_write(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v619ef5c9bbab4eec818e596adecf0a9a = new LexicalEnvironment(penv, 2);
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'write'.  Expected at least 1 but got " + args.Length.ToString());
      }
      env_v619ef5c9bbab4eec818e596adecf0a9a.Bindings[0].Value = args[0];
      env_v619ef5c9bbab4eec818e596adecf0a9a.Bindings[1].Value = ConsFromArray(args, 1);
      return new Trampoline(new Procedure("anonymous", env_v619ef5c9bbab4eec818e596adecf0a9a, new Func<LexicalEnvironment, object[], object>(g259_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v619ef5c9bbab4eec818e596adecf0a9a.Bindings[1].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    /// <summary>
    /// Dispatch for write, testing the value in the parent frame in a fixed order: pair, empty
    /// list, void, char, symbol, string, number, procedure, then eq? against true and then false.
    /// The first matching test wins. Fixed textual forms go straight to display-string: () for the
    /// empty list, #&lt;void&gt;, #&lt;procedure&gt;, #t and #f.
    /// </summary>
    object g259_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v081daecf1dd04bb485082fdccf07809b = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value = args[0];
      Func<object> env_v6e1d2d7af6cd40199e80b6623a1b273a = null;
      // Pairs are tested first, so any pair, proper or dotted, is written as a list by
      // write-list-helper.
      if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g237_cons_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
      {
        if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g240_null_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
        {
          if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g260_void_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
          {
            if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g262_char_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
            {
              if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g263_symbol_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
              {
                if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g264_string_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
                {
                  if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g265_number_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
                  {
                    if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g266_procedure_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value)), false))
                    {
                      // Booleans are reached only after every type predicate has failed; eq?
                      // compares the value against true and then against false.
                      if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g135_eq_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, true)), false))
                      {
                        // A value that reaches this point and is not eq? to false has matched no
                        // test at all.
                        if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g135_eq_).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, false)), false))
                        {
                          // When no test matches, the chosen thunk returns null and nothing is
                          // written to the port.
                          env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                            return null;
                          };
                        }
                        else
                        {
                          env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                            return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call("#f", env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value));
                          };
                        }
                      }
                      else
                      {
                        env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                          return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call("#t", env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value));
                        };
                      }
                    }
                    else
                    {
                      env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                        return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call("#<procedure>", env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value));
                      };
                    }
                  }
                  else
                  {
                    env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                      // The number, string, symbol and char writers are invoked directly as
                      // methods of this module, with this.env as the parent. This bypasses the
                      // top-level bindings, so rebinding those names does not change what write
                      // does for these types.
                      return Bounce(g227_write_number(this.env, new object[]{env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value}));
                    };
                  }
                }
                else
                {
                  env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                    // The value and port are packed in that order into the argument array.
                    // write-string therefore receives the port as its first extra argument and
                    // resolves it through arg-ref.
                    return Bounce(g208_write_string(this.env, new object[]{env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value}));
                  };
                }
              }
              else
              {
                env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                  return Bounce(g231_write_symbol(this.env, new object[]{env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value}));
                };
              }
            }
            else
            {
              env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
                // Characters go to write-readable-char here, whereas display sends them to
                // write-char.
                return Bounce(g199_write_readable_char(this.env, new object[]{env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value}));
              };
            }
          }
          else
          {
            env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
              return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call("#<void>", env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value));
            };
          }
        }
        else
        {
          env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
            return Bounce((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))).Call("()", env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value));
          };
        }
      }
      else
      {
        env_v6e1d2d7af6cd40199e80b6623a1b273a = () => {
          // write itself is passed as the element writer, so list elements follow write's rules;
          // for example, strings inside a list get quotes and escapes.
          return Bounce((((Procedure)(ToplevelLookupBinding(this.g234_write_list_helper).Value))).Call(env_v081daecf1dd04bb485082fdccf07809b.Parent.Bindings[0].Value, env_v081daecf1dd04bb485082fdccf07809b.Bindings[0].Value, ToplevelLookupBinding(this.g249_write).Value));
        };
      }
      return ((Func<object>)(env_v6e1d2d7af6cd40199e80b6623a1b273a))();
    }

    /// <summary>
    /// Writes a newline. Every argument is gathered into the rest list in slot 0, and arg-ref
    /// receives that list, the index 0.0 and the current output port. g256_anonymous gets the
    /// result as its port.
    /// </summary>
    object g255_newline(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v685e8cfe6806487e81f176bedfe7da20 = new LexicalEnvironment(penv, 1);
      if (args.Length < 0)
      {
        throw new LunulaException(@"Too few arguments given to function 'newline'.  Expected at least 0 but got " + args.Length.ToString());
      }
      // Slot 0 receives the whole argument list, because newline has no required parameter.
      env_v685e8cfe6806487e81f176bedfe7da20.Bindings[0].Value = ConsFromArray(args, 0);
      return new Trampoline(new Procedure("anonymous", env_v685e8cfe6806487e81f176bedfe7da20, new Func<LexicalEnvironment, object[], object>(g256_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v685e8cfe6806487e81f176bedfe7da20.Bindings[0].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    object g256_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v6aef9279ed3e4f1ea2ab86f239deff4e = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v6aef9279ed3e4f1ea2ab86f239deff4e.Bindings[0].Value = args[0];
      // The line break is the single character \n, passed to display-string with no carriage
      // return added.
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))), new object[]{"\n", env_v6aef9279ed3e4f1ea2ab86f239deff4e.Bindings[0].Value});
    }

    /// <summary>
    /// Takes exactly two arguments, a list and a port; there is no default port here. It hands them
    /// to write-list-helper with display as the element writer, returning that call as a
    /// Trampoline.
    /// </summary>
    object g252_display_list(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_ve5b9f214b2424f72937ab2ea1fd7b8f0 = new LexicalEnvironment(penv, 2);
      if (args.Length > 2)
      {
        throw new LunulaException(@"Too many arguments given to function 'display-list'.  Expected 2 but got " + args.Length.ToString());
      }
      if (args.Length < 2)
      {
        throw new LunulaException(@"Too few arguments given to function 'display-list'.  Expected 2 but got " + args.Length.ToString());
      }
      env_ve5b9f214b2424f72937ab2ea1fd7b8f0.Bindings[0].Value = args[0];
      env_ve5b9f214b2424f72937ab2ea1fd7b8f0.Bindings[1].Value = args[1];
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g234_write_list_helper).Value))), new object[]{env_ve5b9f214b2424f72937ab2ea1fd7b8f0.Bindings[0].Value, env_ve5b9f214b2424f72937ab2ea1fd7b8f0.Bindings[1].Value, ToplevelLookupBinding(this.g242_display).Value});
    }

    /// <summary>
    /// Same as display-list, but with write as the element writer, so elements such as strings and
    /// characters come out in their write form.
    /// </summary>
    object g248_write_list(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v3c58cf3b76eb400190a2d60403005fb9 = new LexicalEnvironment(penv, 2);
      if (args.Length > 2)
      {
        throw new LunulaException(@"Too many arguments given to function 'write-list'.  Expected 2 but got " + args.Length.ToString());
      }
      if (args.Length < 2)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-list'.  Expected 2 but got " + args.Length.ToString());
      }
      env_v3c58cf3b76eb400190a2d60403005fb9.Bindings[0].Value = args[0];
      env_v3c58cf3b76eb400190a2d60403005fb9.Bindings[1].Value = args[1];
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g234_write_list_helper).Value))), new object[]{env_v3c58cf3b76eb400190a2d60403005fb9.Bindings[0].Value, env_v3c58cf3b76eb400190a2d60403005fb9.Bindings[1].Value, ToplevelLookupBinding(this.g249_write).Value});
    }

    /// <summary>
    /// Writes a parenthesised list to a port; the arguments are the list, the port and a procedure
    /// applied to each element. Slot 3 holds print-items as a Procedure whose environment is this
    /// same frame. print-items therefore reads the port, the element writer and itself through
    /// Parent.Bindings[1..3], and loops by tail-calling that slot. Example: (1 2 . 3) comes out as
    /// "(", then "1 2 . 3" from print-items, then ")".
    /// </summary>
    object g235_write_list_helper(LexicalEnvironment penv, object[] args)
    {
      // The frame has four slots for three arguments. The extra slot is filled with print-items
      // before anything that reads it runs.
      LexicalEnvironment env_v5a8a2ab3429e485ea95d11b352fe5012 = new LexicalEnvironment(penv, 4);
      if (args.Length > 3)
      {
        throw new LunulaException(@"Too many arguments given to function 'write-list-helper'.  Expected 3 but got " + args.Length.ToString());
      }
      if (args.Length < 3)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-list-helper'.  Expected 3 but got " + args.Length.ToString());
      }
      env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[0].Value = args[0];
      env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[1].Value = args[1];
      env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[2].Value = args[2];
      // Must be created before print-items is first called, because print-items looks itself up in
      // this slot when it recurses.
      env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[3].Value = new Procedure("print-items", env_v5a8a2ab3429e485ea95d11b352fe5012, new Func<LexicalEnvironment, object[], object>(g236_print_items));
      // The parentheses go through display so they are written unquoted. The opening one and
      // print-items are forced with Bounce, so the closing one, returned as the Trampoline, always
      // comes last.
      Bounce((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))).Call("(", env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[1].Value));
      Bounce((((Procedure)(env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[3].Value))).Call(env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[0].Value));
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))), new object[]{")", env_v5a8a2ab3429e485ea95d11b352fe5012.Bindings[1].Value});
    }

    /// <summary>
    /// Writes the elements of a list separated by single spaces and handles a dotted tail. For a
    /// pair, it writes the car with the helper's element writer, writes a space only when the cdr
    /// is not the empty list, and tail-calls print-items on the cdr. The empty list displays an
    /// empty string, which ends the loop. Any other value is a dotted tail and is written after ".
    /// ".
    /// </summary>
    object g236_print_items(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v791def9e5f22420a82fa6b268af8ca43 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'print-items'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'print-items'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value = args[0];
      Func<object> env_v07340daf36684a2c935c9eab128bd57f = null;
      if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g237_cons_).Value))).Call(env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value)), false))
      {
        if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g240_null_).Value))).Call(env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value)), false))
        {
          env_v07340daf36684a2c935c9eab128bd57f = () => {
            // Trace for (1 2 . 3): after 1 and 2 are written, the cdr 3 is neither a pair nor the
            // empty list. So ". " is displayed and 3 goes through the element writer, giving 1 2 .
            // 3 inside the parentheses.
            Bounce((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))).Call(". ", env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[1].Value));
            return new Trampoline((((Procedure)(env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[2].Value))), new object[]{env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value, env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[1].Value});
          };
        }
        else
        {
          env_v07340daf36684a2c935c9eab128bd57f = () => {
            // Ending on the empty list writes nothing visible. For an empty input list this is the
            // only step, so the helper outputs ().
            return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))), new object[]{"", env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[1].Value});
          };
        }
      }
      else
      {
        env_v07340daf36684a2c935c9eab128bd57f = () => {
          Bounce((((Procedure)(env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[2].Value))).Call(Bounce((((Procedure)(ToplevelLookupBinding(this.g78_car).Value))).Call(env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value)), env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[1].Value));
          // The space is written when (not (null? (cdr x))) is not false, so no space appears
          // before the closing parenthesis. For (1 2 . 3), a space still follows 2 because its
          // cdr, 3, is not the empty list.
          if (!Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g90_not).Value))).Call(Bounce((((Procedure)(ToplevelLookupBinding(this.g240_null_).Value))).Call(Bounce((((Procedure)(ToplevelLookupBinding(this.g241_cdr).Value))).Call(env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value)))))), false)) Bounce((((Procedure)(ToplevelLookupBinding(this.g242_display).Value))).Call(" ", env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[1].Value));
          // The recursive step is handed back as a Trampoline on the procedure stored in the
          // helper frame's slot 3, rather than being invoked here.
          return new Trampoline((((Procedure)(env_v791def9e5f22420a82fa6b268af8ca43.Parent.Bindings[3].Value))), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g241_cdr).Value))).Call(env_v791def9e5f22420a82fa6b268af8ca43.Bindings[0].Value))});
        };
      }
      return ((Func<object>)(env_v07340daf36684a2c935c9eab128bd57f))();
    }

    /// <summary>
    /// Takes a symbol and a port, both required. It converts the symbol with symbol-&gt;string and
    /// writes that text with display-string, so the name appears without quotes.
    /// </summary>
    object g231_write_symbol(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v9db04e74aaae4b118a29dc0ae958183fwildcard = new LexicalEnvironment(penv, 2);
      if (args.Length > 2)
      {
        throw new LunulaException(@"Too many arguments given to function 'write-symbol'.  Expected 2 but got " + args.Length.ToString());
      }
      if (args.Length < 2)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-symbol'.  Expected 2 but got " + args.Length.ToString());
      }
      env_v9db04e74aaae4b118a29dc0ae958183fwildcard.Bindings[0].Value = args[0];
      env_v9db04e74aaae4b118a29dc0ae958183fwildcard.Bindings[1].Value = args[1];
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g232_symbol__string).Value))).Call(env_v9db04e74aaae4b118a29dc0ae958183fwildcard.Bindings[0].Value)), env_v9db04e74aaae4b118a29dc0ae958183fwildcard.Bindings[1].Value});
    }

    /// <summary>
    /// Takes a number and a port, both required. It converts the number with number-&gt;string and
    /// writes that text with display-string, so the exact digits depend entirely on
    /// number-&gt;string.
    /// </summary>
    object g227_write_number(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v99751b78abbf4d27b62a2f22300d6db31wildcard = new LexicalEnvironment(penv, 2);
      if (args.Length > 2)
      {
        throw new LunulaException(@"Too many arguments given to function 'write-number'.  Expected 2 but got " + args.Length.ToString());
      }
      if (args.Length < 2)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-number'.  Expected 2 but got " + args.Length.ToString());
      }
      env_v99751b78abbf4d27b62a2f22300d6db31wildcard.Bindings[0].Value = args[0];
      env_v99751b78abbf4d27b62a2f22300d6db31wildcard.Bindings[1].Value = args[1];
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g201_display_string).Value))), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g228_number__string).Value))).Call(env_v99751b78abbf4d27b62a2f22300d6db31wildcard.Bindings[0].Value)), env_v99751b78abbf4d27b62a2f22300d6db31wildcard.Bindings[1].Value});
    }

    /// <summary>
    /// Flushes a port. Any arguments go into a rest list, and arg-ref receives that list, the index
    /// 0.0 and the current output port. g224_anonymous passes the result to FlushOutput.
    /// </summary>
    object g223_flush_output(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v881b9e94b5c347389077ab1ffe0644b5 = new LexicalEnvironment(penv, 1);
      if (args.Length < 0)
      {
        throw new LunulaException(@"Too few arguments given to function 'flush-output'.  Expected at least 0 but got " + args.Length.ToString());
      }
      env_v881b9e94b5c347389077ab1ffe0644b5.Bindings[0].Value = ConsFromArray(args, 0);
      return new Trampoline(new Procedure("anonymous", env_v881b9e94b5c347389077ab1ffe0644b5, new Func<LexicalEnvironment, object[], object>(g224_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v881b9e94b5c347389077ab1ffe0644b5.Bindings[0].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    object g224_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v172e69f8de95472f8993a020fb55aaf3 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v172e69f8de95472f8993a020fb55aaf3.Bindings[0].Value = args[0];
      // FlushOutput receives whatever arg-ref produced, and its return value becomes the result of
      // flush-output.
      return FlushOutput(env_v172e69f8de95472f8993a020fb55aaf3.Bindings[0].Value);
    }

    /// <summary>
    /// Writes a string in quoted, escaped form. The string is required and the port is optional, as
    /// in display; g209_anonymous does the writing once the port is resolved.
    /// </summary>
    object g208_write_string(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v47c6fddf9d994dd380d0ad621432cb30 = new LexicalEnvironment(penv, 2);
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-string'.  Expected at least 1 but got " + args.Length.ToString());
      }
      env_v47c6fddf9d994dd380d0ad621432cb30.Bindings[0].Value = args[0];
      env_v47c6fddf9d994dd380d0ad621432cb30.Bindings[1].Value = ConsFromArray(args, 1);
      return new Trampoline(new Procedure("anonymous", env_v47c6fddf9d994dd380d0ad621432cb30, new Func<LexicalEnvironment, object[], object>(g209_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v47c6fddf9d994dd380d0ad621432cb30.Bindings[1].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    /// <summary>
    /// Emits an opening double quote, then runs for-each over string-&gt;list of the parent frame's
    /// string, with g213_anonymous as the per-character writer, then emits the closing quote as the
    /// tail call. Example: the three characters a, double quote and b come out as "a\"b", including
    /// the surrounding quotes.
    /// </summary>
    object g209_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v4cee1ba288d447f59fc024cc62d094e4 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v4cee1ba288d447f59fc024cc62d094e4.Bindings[0].Value = args[0];
      Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('"', env_v4cee1ba288d447f59fc024cc62d094e4.Bindings[0].Value));
      // The per-character procedure is created with this frame as its environment, so it finds the
      // port at Parent.Bindings[0]. for-each is forced before the closing quote is returned, which
      // keeps every character between the two quotes.
      Bounce((((Procedure)(ToplevelLookupBinding(this.g212_for_each).Value))).Call(new Procedure("anonymous", env_v4cee1ba288d447f59fc024cc62d094e4, new Func<LexicalEnvironment, object[], object>(g213_anonymous)), Bounce((((Procedure)(ToplevelLookupBinding(this.g220_string__list).Value))).Call(env_v4cee1ba288d447f59fc024cc62d094e4.Parent.Bindings[0].Value))));
      return new Trampoline((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))), new object[]{'"', env_v4cee1ba288d447f59fc024cc62d094e4.Bindings[0].Value});
    }

    /// <summary>
    /// Writes one character of a string in escaped form to the port held in the parent frame. A
    /// newline becomes backslash n, a tab backslash t and a carriage return backslash r. A
    /// backslash is doubled, and a double quote is preceded by a backslash. The comparisons use
    /// char=? in the order shown, and the first match decides the output.
    /// </summary>
    object g213_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v78551e48b3ad43e1b538a4c7ac927132 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value = args[0];
      Func<object> env_ve8956fb923c54187ad9e56af88a94530 = null;
      if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '\n')), false))
      {
        if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '\t')), false))
        {
          if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '\n')), false))
          {
            if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '\r')), false))
            {
              if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '\\')), false))
              {
                if (Equal(Bounce((((Procedure)(ToplevelLookupBinding(this.g91_char__).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, '"')), false))
                {
                  // Default case: the character itself, written unescaped.
                  env_ve8956fb923c54187ad9e56af88a94530 = () => {
                    return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call(env_v78551e48b3ad43e1b538a4c7ac927132.Bindings[0].Value, env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                  };
                }
                else
                {
                  env_ve8956fb923c54187ad9e56af88a94530 = () => {
                    Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                    return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('"', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                  };
                }
              }
              else
              {
                env_ve8956fb923c54187ad9e56af88a94530 = () => {
                  Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                  return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                };
              }
            }
            else
            {
              env_ve8956fb923c54187ad9e56af88a94530 = () => {
                Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
                return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('r', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
              };
            }
          }
          else
          {
            env_ve8956fb923c54187ad9e56af88a94530 = () => {
              Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
              return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('n', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
            };
          }
        }
        else
        {
          env_ve8956fb923c54187ad9e56af88a94530 = () => {
            Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
            return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('t', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
          };
        }
      }
      else
      {
        env_ve8956fb923c54187ad9e56af88a94530 = () => {
          Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('\\', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
          return Bounce((((Procedure)(ToplevelLookupBinding(this.g193_write_char).Value))).Call('n', env_v78551e48b3ad43e1b538a4c7ac927132.Parent.Bindings[0].Value));
        };
      }
      return ((Func<object>)(env_ve8956fb923c54187ad9e56af88a94530))();
    }

    /// <summary>
    /// Writes a string's characters as they are. The string is required, and any further arguments
    /// form the rest list that arg-ref receives with the index 0.0 and the current output port.
    /// g205_anonymous then calls WriteString with the string and that result. Most writers here end
    /// in this procedure, including newline and the fixed forms such as #t and ().
    /// </summary>
    object g204_display_string(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v880418b106ae40b3a5ce6727634265f1 = new LexicalEnvironment(penv, 2);
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'display-string'.  Expected at least 1 but got " + args.Length.ToString());
      }
      env_v880418b106ae40b3a5ce6727634265f1.Bindings[0].Value = args[0];
      env_v880418b106ae40b3a5ce6727634265f1.Bindings[1].Value = ConsFromArray(args, 1);
      return new Trampoline(new Procedure("anonymous", env_v880418b106ae40b3a5ce6727634265f1, new Func<LexicalEnvironment, object[], object>(g205_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v880418b106ae40b3a5ce6727634265f1.Bindings[1].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }

    object g205_anonymous(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v4d9bd54ab3144d7b87b7e1dad43a7c07 = new LexicalEnvironment(penv, 1);
      if (args.Length > 1)
      {
        throw new LunulaException(@"Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      }
      env_v4d9bd54ab3144d7b87b7e1dad43a7c07.Bindings[0].Value = args[0];
      // The string comes from the parent frame and the port from this frame, and WriteString's
      // return value is returned unchanged.
      return WriteString(env_v4d9bd54ab3144d7b87b7e1dad43a7c07.Parent.Bindings[0].Value, env_v4d9bd54ab3144d7b87b7e1dad43a7c07.Bindings[0].Value);
    }

    /// <summary>
    /// Entry point of the character writer used by write. The character is required and any extra
    /// arguments form the rest list; arg-ref receives that list, the index 0.0 and the current
    /// output port. The character's frame becomes the parent of the procedure built from
    /// g200_anonymous, which receives arg-ref's result as its single argument.
    /// </summary>
    object g199_write_readable_char(LexicalEnvironment penv, object[] args)
    {
      LexicalEnvironment env_v2eec49c98f4b468bb30466e53babe44f = new LexicalEnvironment(penv, 2);
      if (args.Length < 1)
      {
        throw new LunulaException(@"Too few arguments given to function 'write-readable-char'.  Expected at least 1 but got " + args.Length.ToString());
      }
      env_v2eec49c98f4b468bb30466e53babe44f.Bindings[0].Value = args[0];
      env_v2eec49c98f4b468bb30466e53babe44f.Bindings[1].Value = ConsFromArray(args, 1);
      return new Trampoline(new Procedure("anonymous", env_v2eec49c98f4b468bb30466e53babe44f, new Func<LexicalEnvironment, object[], object>(g200_anonymous)), new object[]{Bounce((((Procedure)(ToplevelLookupBinding(this.g10_arg_ref).Value))).Call(env_v2eec49c98f4b468bb30466e53babe44f.Bindings[1].Value, 0.0, Bounce((((Procedure)(ToplevelLookupBinding(this.g196_current_output_port).Value))).Call())))});
    }
}
}
