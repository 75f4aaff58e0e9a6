/*
 * Implements, as methods of a compiled Lunula module, procedures that evaluate argument lists and
 * definitions, keep a list-of-frames environment, load source or compiled modules, and compile a
 * source file to C# and then to an assembly. Each procedure checks its argument count, binds its
 * arguments into a fresh LexicalEnvironment frame, and reaches other procedures through their
 * top-level bindings. Multi-step procedures chain anonymous Procedure objects whose frames hang
 * below the caller's frame, so later steps read earlier results through env.Parent. Calls whose
 * values are needed at once go through Bounce, and the last call is usually returned as a
 * Trampoline. Branches test Lunula truth by comparing with false, then hand work to helper closure
 * objects that get this module and the current frame.
 */
using System;
using Lunula;
using Unit = System.Func<object>;
using K = System.Func<object, object>;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {
        /// <summary>
        /// Takes two arguments, slot 0 holding the list to evaluate and slot 1 a second value. Like
        /// every procedure here, it builds a frame whose slot count matches its parameter count,
        /// rejects any other count with a LunulaException naming the Lunula function, and copies
        /// the arguments into the slots in order.
        /// </summary>
        object g1200_evlis(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'evlis'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'evlis'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Checks that slot 0 is a list before doing anything else: g1203 gets the list test's
            // result and fails a ListAssertion when it is false. The value returned by that check
            // is thrown away.
            Bounce(new Procedure("anonymous", env, g1203_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g324_list_).Value).Call(env.Bindings[0].Value))));
            // An empty list evaluates to null with no further work. Any other list goes to
            // EvlisClosure.EvalEach, which gets this frame and so sees both arguments. Only the
            // value false counts as false in these tests, so a null result from the emptiness test
            // would still pick the null branch.
            return ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return null;
                }
                )) : ((Func<object>)(delegate
                    {
                        return new EvlisClosure() { owner = this, env = env }.EvalEach();
                    }
                    ))).Invoke();
        }

        /// <summary>
        /// Check step for evlis, receiving the result of the list test on the argument list.
        /// </summary>
        object g1203_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Runs `not` on the test result, so only a false result reaches ListAssertion.Fail.
            // Otherwise the procedure returns false, which callers ignore.
            return (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return new ListAssertion() { owner = this, env = env }.Fail();
                }
                )).Invoke() : false;
        }

        /// <summary>
        /// Takes a define form in slot 0 and an environment in slot 1. The form's cadr, the part
        /// right after the keyword, decides between a plain value definition and a function
        /// definition.
        /// </summary>
        object g1193_eval_define(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'eval-define'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'eval-define'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Returns a Trampoline rather than calling g1194 directly, so the rest of the
            // definition runs as a tail call. g1194's frame has this frame as parent, and that is
            // how the define helpers reach the environment in slot 1.
            return new Trampoline(new Procedure("anonymous", env, g1194_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call(env.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the cadr of the define form. A symbol there means a value definition and anything
        /// else means a function-header form.
        /// </summary>
        object g1194_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            // After the branch, the procedure returns its own slot 0 instead of the branch result.
            // When g1196 runs with this frame as its parent, it overwrites that slot with the
            // defined name, so the caller then gets the name, not the header.
            env.Bindings[0].Value = args[0];
            ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    // DefineValue and DefineFunction both get this frame, whose slot 0 holds the
                    // cadr, and the eval-define frame above it.
                    return new DefineClosure() { owner = this, env = env }.DefineValue();
                }
                )) : ((Func<object>)(delegate
                    {
                        return new DefineClosure() { owner = this, env = env }.DefineFunction();
                    }
                    ))).Invoke();
            // Reads slot 0 again here, not a saved copy, so any overwrite made during the branch
            // shows in the result.
            return env.Bindings[0].Value;
        }

        /// <summary>
        /// Finishes a function definition from three parts: slot 0 a name, slot 1 a parameter part
        /// and slot 2 a body. It expects the frame two levels up to hold the environment in slot 1,
        /// as eval-define's frame does.
        /// </summary>
        object g1196_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 3);
            if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 3 but got " + args.Length.ToString());
            if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 3 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            // Writes the name into slot 0 of the parent frame before defining, so a procedure that
            // later returns that slot gives back the name.
            object g1207 = env.Parent.Bindings[0].Value = env.Bindings[0].Value;
            // Builds (lambda params . body) by consing the lambda symbol onto (cons params body),
            // evaluates it in the grandparent's environment, and tail-calls env-define with that
            // environment, the name and the resulting procedure. For a name f, parameters (x) and
            // body ((* x 2)), the evaluated form is (lambda (x) (* x 2)).
            return new Trampoline(((Procedure)ToplevelLookupBinding(g1178_env_define).Value), env.Parent.Parent.Bindings[1].Value, env.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(g1042_eval).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(g522_lambda, Bounce(((Procedure)ToplevelLookupBinding(g59_cons).Value).Call(env.Bindings[1].Value, env.Bindings[2].Value)))), env.Parent.Parent.Bindings[1].Value)));
        }

        /// <summary>
        /// Assigns a variable. Slot 0 is the environment, a list of frames with the innermost
        /// first; slot 1 is the name and slot 2 the new value.
        /// </summary>
        object g1185_env_set_(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 3);
            if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'env-set!'.  Expected 3 but got " + args.Length.ToString());
            if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'env-set!'.  Expected 3 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            // Fails a SetNameAssertion unless the name is a symbol. This runs before the
            // environment is examined.
            Bounce(new Procedure("anonymous", env, g1188_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(env.Bindings[1].Value))));
            // Picks one of three paths. An empty environment list sets at top level. An
            // environment whose first frame is empty goes on to the enclosing frames through
            // SetInParent. Otherwise SetFound handles a non-empty first frame. For (() F2), with
            // F2 non-empty, SetInParent is chosen; for the empty list, SetToplevel.
            return ((Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(env.Bindings[0].Value)))), false)) ? ((Func<object>)(delegate
                {
                    return new EnvSetClosure() { owner = this, env = env }.SetInParent();
                }
                )) : ((Func<object>)(delegate
                    {
                        return new EnvSetClosure() { owner = this, env = env }.SetFound();
                    }
                    ))) : ((Func<object>)(delegate
                        {
                            return new EnvSetClosure() { owner = this, env = env }.SetToplevel();
                        }
                        ))).Invoke();
        }

        /// <summary>
        /// Gets the result of a search in env-set!'s work. Any value other than false counts as
        /// found, and Assign runs with this frame. False sends the search on to enclosing frames
        /// through SetInParent.
        /// </summary>
        object g1189_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return ((!Equal(env.Bindings[0].Value, false)) ? ((Func<object>)(delegate
                {
                    return new EnvSetFoundClosure() { owner = this, env = env }.Assign();
                }
                )) : ((Func<object>)(delegate
                    {
                        return new EnvSetFoundClosure() { owner = this, env = env }.SetInParent();
                    }
                    ))).Invoke();
        }

        /// <summary>
        /// Name check for env-set!. It runs `not` on the symbol test's result, and only false calls
        /// SetNameAssertion.Fail.
        /// </summary>
        object g1188_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return new SetNameAssertion() { owner = this, env = env }.Fail();
                }
                )).Invoke() : false;
        }

        /// <summary>
        /// Defines a name. Slot 0 is the environment list, slot 1 the name and slot 2 the value.
        /// </summary>
        object g1179_env_define(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 3);
            if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'env-define'.  Expected 3 but got " + args.Length.ToString());
            if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'env-define'.  Expected 3 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            env.Bindings[2].Value = args[2];
            // Rejects a name that is not a symbol, through DefineNameAssertion, before any binding
            // is made.
            Bounce(new Procedure("anonymous", env, g1182_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(env.Bindings[1].Value))));
            // A null environment list means the definition goes to top level. Any other list
            // defines in its first frame through DefineLocal, without looking at enclosing frames,
            // so redefining shadows outer bindings and does not change them.
            return ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return new EnvDefineClosure() { owner = this, env = env }.DefineToplevel();
                }
                )) : ((Func<object>)(delegate
                    {
                        return new EnvDefineClosure() { owner = this, env = env }.DefineLocal();
                    }
                    ))).Invoke();
        }

        /// <summary>
        /// Name check for env-define. Only a false symbol test reaches DefineNameAssertion.Fail,
        /// and otherwise it returns false.
        /// </summary>
        object g1182_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return new DefineNameAssertion() { owner = this, env = env }.Fail();
                }
                )).Invoke() : false;
        }

        /// <summary>
        /// Looks up a name. Slot 0 is the environment list and slot 1 the name.
        /// </summary>
        object g1172_env_lookup(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'env-lookup'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'env-lookup'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // The name check here fails through SetNameAssertion, the same assertion class
            // env-set! uses.
            Bounce(new Procedure("anonymous", env, g1175_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(g263_symbol_).Value).Call(env.Bindings[1].Value))));
            // Branches the same way as env-set!. An empty environment list reads top level, an
            // empty first frame moves on to the enclosing frames, and a non-empty first frame goes
            // to LookupFound.
            return ((Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call(env.Bindings[0].Value)))), false)) ? ((Func<object>)(delegate
                {
                    return new EnvLookupChainClosure() { owner = this, env = env }.LookupInParent();
                }
                )) : ((Func<object>)(delegate
                    {
                        return new EnvLookupChainClosure() { owner = this, env = env }.LookupFound();
                    }
                    ))) : ((Func<object>)(delegate
                        {
                            return new EnvLookupChainClosure() { owner = this, env = env }.LookupToplevel();
                        }
                        ))).Invoke();
        }

        /// <summary>
        /// Gets a search result in lookup work. A value other than false goes to ft's Rest with
        /// this frame. False continues the search in enclosing frames.
        /// </summary>
        object g1176_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return ((!Equal(env.Bindings[0].Value, false)) ? ((Func<object>)(delegate
                {
                    return new ft() { anx = this, env = env }.Rest();
                }
                )) : ((Func<object>)(delegate
                    {
                        // Hands the closure the parent frame, not this one-slot frame.
                        // LookupInParent then reads the parent's bindings, which holds the
                        // environment and name when the parent is env-lookup's frame.
                        return new EnvLookupChainClosure() { owner = this, env = env.Parent }.LookupInParent();
                    }
                    ))).Invoke();
        }

        /// <summary>
        /// Name check for env-lookup, with the same shape as the other name checks: only a false
        /// symbol test leads to Fail.
        /// </summary>
        object g1175_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(delegate
                {
                    return new SetNameAssertion() { owner = this, env = env }.Fail();
                }
                )).Invoke() : false;
        }

        /// <summary>
        /// Pushes a new empty frame onto the front of an environment list. Extending (F1 F2) gives
        /// (() F1 F2), and extending the empty top-level list gives (()).
        /// </summary>
        object g1169_env_extend(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'env-extend'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'env-extend'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Tail-calls cons with null as the car and the environment as the cdr. The new first
            // frame is empty until env-define adds to it.
            return new Trampoline(((Procedure)ToplevelLookupBinding(g59_cons).Value), null, env.Bindings[0].Value);
        }

        /// <summary>
        /// Loads a module from a path. The path's extension decides whether the file is read as
        /// source and evaluated, or loaded as an assembly.
        /// </summary>
        object g1164_load(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'load'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'load'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // g1165's frame sits under this one, so g1165 reaches the original path as
            // env.Parent.Bindings[0] while its own slot holds the extension.
            return new Trampoline(new Procedure("anonymous", env, g1165_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g727_pathname_extension).Value).Call(env.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the extension of the path given to load.
        /// </summary>
        object g1165_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // A missing (null) extension throws first. An extension that compares equal to "lun"
            // is read and evaluated. Otherwise it must compare equal to "dll" to load as an
            // assembly, and any other extension throws.
            return ((Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Equal(Bounce(((Procedure)ToplevelLookupBinding(g80_string__).Value).Call(env.Bindings[0].Value, "lun")), false)) ? ((!Equal(Bounce(((Procedure)ToplevelLookupBinding(g80_string__).Value).Call(env.Bindings[0].Value, "dll")), false)) ? ((Func<object>)(delegate
                {
                    // Passes the full path, not the extension, to LoadAssembly.
                    return LoadAssembly(env.Parent.Bindings[0].Value);
                }
                )) : ((Func<object>)(delegate
                    {
                        // Raised for a path whose extension is neither "lun" nor "dll".
                        throw new LunulaException("Argument not a compiled Lunula module file name: " + env.Parent.Bindings[0].Value);
                    }
                    ))) : ((Func<object>)(delegate
                        {
                            // Reads the whole file with read-from-file and tail-calls eval with
                            // only the value read, so no environment argument is passed.
                            return new Trampoline((Procedure)ToplevelLookupBinding(g1042_eval).Value, Bounce(((Procedure)ToplevelLookupBinding(g185_read_from_file).Value).Call(env.Parent.Bindings[0].Value)));
                        }
                        ))) : ((Func<object>)(delegate
                            {
                                // Raised when the path has no extension at all.
                                throw new LunulaException("Argument not a Lunula module file name: " + env.Parent.Bindings[0].Value);
                            }
                            ))).Invoke();
        }

        /// <summary>
        /// Derives the file names for an executable build of a source file and opens a C# output
        /// file. Each step takes one derived value and passes it down the frame chain.
        /// </summary>
        object g1156_compile_file_to_exe(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-file-to-exe'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-file-to-exe'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // The first step computes the .cs name, and g1157 gets it as its slot 0.
            return new Trampoline(new Procedure("anonymous", env, g1157_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g1140_make_compiled_c_sharp_file_name).Value).Call(env.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the .cs name and derives the .exe name from the source path held in the parent
        /// frame.
        /// </summary>
        object g1157_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Swaps the extension of the original path, not of the .cs name, for "exe".
            return new Trampoline(new Procedure("anonymous", env, g1158_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g1137_change_file_extension).Value).Call(env.Parent.Bindings[0].Value, "exe")));
        }

        /// <summary>
        /// Gets the .exe name. It opens an output port on the .cs name, which is slot 0 of the
        /// parent frame.
        /// </summary>
        object g1158_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // The opened port becomes slot 0 of g1159's frame.
            return new Trampoline(new Procedure("anonymous", env, g1159_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g312_open_file_output_port).Value).Call(env.Parent.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the opened port, and the chain ends here.
        /// </summary>
        object g1159_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Returns null, and nothing is done with the port in this step.
            return ((Func<object>)(delegate
                {
                    return null;
                }
                )).Invoke();
        }

        /// <summary>
        /// Compiles a source file to C# and then to a .dll. The .cs name, the .dll name and an
        /// output port are computed in that order, each in its own nested frame, before any
        /// compiling starts.
        /// </summary>
        object g1147_compile_file(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-file'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-file'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // g1148 gets the .cs name.
            return new Trampoline(new Procedure("anonymous", env, g1148_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g1140_make_compiled_c_sharp_file_name).Value).Call(env.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the .cs name and derives the .dll name from the source path one frame up.
        /// </summary>
        object g1148_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Uses the source path, not the .cs name, so both names come from the same original
            // path.
            return new Trampoline(new Procedure("anonymous", env, g1149_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g1143_make_compiled_assembly_file_name).Value).Call(env.Parent.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the .dll name and opens an output port on the .cs name held one frame up.
        /// </summary>
        object g1149_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // g1150 gets the port. Its frame chain is then port, .dll name, .cs name, source path.
            return new Trampoline(new Procedure("anonymous", env, g1150_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g312_open_file_output_port).Value).Call(env.Parent.Bindings[0].Value)));
        }

        /// <summary>
        /// Last step of compile-file, with the output port in slot 0.
        /// </summary>
        object g1150_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return ((Func<object>)(delegate
                {
                    // Writes the compiled C# for the source path, found three frames up, to the
                    // port.
                    Bounce(((Procedure)ToplevelLookupBinding(g1080_compile_file_to_port).Value).Call(env.Parent.Parent.Parent.Bindings[0].Value, env.Bindings[0].Value));
                    // Closes the port before CompileAssembly, so the writing to the .cs file is
                    // finished when it is read for compilation.
                    Bounce(((Procedure)ToplevelLookupBinding(g314_close_output_port).Value).Call(env.Bindings[0].Value));
                    // Compiles the .cs file, two frames up, into the .dll name, one frame up, and
                    // returns that result as compile-file's value.
                    return CompileAssembly(env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value);
                }
                )).Invoke();
        }

        /// <summary>
        /// Builds the .dll file name for a path through change-file-extension.
        /// </summary>
        object g1144_make_compiled_assembly_file_name(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'make-compiled-assembly-file-name'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'make-compiled-assembly-file-name'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return new Trampoline(((Procedure)ToplevelLookupBinding(g1137_change_file_extension).Value), env.Bindings[0].Value, "dll");
        }

        /// <summary>
        /// Builds the .cs file name for a path through change-file-extension.
        /// </summary>
        object g1141_make_compiled_c_sharp_file_name(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'make-compiled-c-sharp-file-name'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'make-compiled-c-sharp-file-name'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            return new Trampoline(((Procedure)ToplevelLookupBinding(g1137_change_file_extension).Value), env.Bindings[0].Value, "cs");
        }

        /// <summary>
        /// Rebuilds a path with a new extension. Slot 0 is the path and slot 1 the extension, given
        /// without its dot.
        /// </summary>
        object g1138_change_file_extension(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'change-file-extension'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'change-file-extension'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Appends the directory part, the file-name part, "." and the new extension. If
            // pathname-directory gives "src/" and pathname-filename gives "foo" for "src/foo.lun",
            // then "cs" yields "src/foo.cs". The result depends on what those two procedures
            // return for the separator and the old extension.
            return new Trampoline(((Procedure)ToplevelLookupBinding(g269_string_append).Value), Bounce(((Procedure)ToplevelLookupBinding(g730_pathname_directory).Value).Call(env.Bindings[0].Value)), Bounce(((Procedure)ToplevelLookupBinding(g724_pathname_filename).Value).Call(env.Bindings[0].Value)), ".", env.Bindings[1].Value);
        }

        /// <summary>
        /// Compiles a source file onto a given output port. Slot 0 is the file path and slot 1 the
        /// port.
        /// </summary>
        object g1081_compile_file_to_port(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-file-to-port'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-file-to-port'.  Expected 2 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];
            // Reads the whole file first, and g1082 gets what was read.
            return new Trampoline(new Procedure("anonymous", env, g1082_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g185_read_from_file).Value).Call(env.Bindings[0].Value)));
        }

        /// <summary>
        /// Gets the data read from the file. The port stays reachable as env.Parent.Bindings[1].
        /// </summary>
        object g1082_anonymous(LexicalEnvironment penv, params object[] args)
        {
            LexicalEnvironment env = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env.Bindings[0].Value = args[0];
            // Compiles what was read with a compiler environment created fresh for this call, with
            // false as the third argument, and tail-calls g1083 with the compiled result.
            return new Trampoline(new Procedure("anonymous", env, g1083_anonymous), Bounce(((Procedure)ToplevelLookupBinding(g885_compile_form).Value).Call(env.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(g829_make_compiler_environment).Value).Call()), false)));
        }
    }
}
