/*
 * Reads Lunula data from ports character by character, and also offers thin wrappers that open and
 * close file ports. Every procedure takes a parent environment and an argument array. It makes a
 * LexicalEnvironment chained to that parent, throws a LunulaException when the argument count is
 * wrong, and keeps its arguments and local closures in numbered slots. The helpers it calls come
 * from numbered slots of enclosing environments, so every slot index here depends on how those
 * environments were filled. read looks at the next value through one slot and runs a fixed series
 * of tests on it. It then hands the port to a sub-reader for lists, strings, comments, quote,
 * quasiquote or comma forms, and these call back into the datum reader for nested data. A call in
 * tail position returns a pair of Symbol.TRAMPOLINE and a delegate instead of running, while any
 * value needed on the spot is first passed through Bounce.
 */
using System;
using System.Linq;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Takes exactly one argument, stores it in slot 0 and passes it to OpenFileOutputPort.
        /// That result is returned directly, not as a trampoline pair.
        /// </summary>
        private object g141_open_file_output_port(Lunula.LexicalEnvironment penv, object[] args)
        {
            // The one-slot environment is chained to penv, so the argument is read from slot 0
            // like any other bound variable.
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            // Too many is checked before too few, and both messages carry the actual count; two
            // arguments give "Expected 1 but got 2".
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'open-file-output-port'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'open-file-output-port'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            return OpenFileOutputPort(env0.Bindings[0].Value);
        }
        /// <summary>
        /// Same shape as the output-port wrapper: exactly one argument, which goes straight to
        /// CloseInputPort, and the result is returned directly.
        /// </summary>
        private object g139_close_input_port(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'close-input-port'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'close-input-port'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            return CloseInputPort(env0.Bindings[0].Value);
        }
        /// <summary>
        /// Exactly one argument, handed to OpenFileInputPort; a call with zero or two arguments
        /// throws before any port code runs.
        /// </summary>
        private object g137_open_file_input_port(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'open-file-input-port'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'open-file-input-port'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            return OpenFileInputPort(env0.Bindings[0].Value);
        }
        /// <summary>
        /// Accepts any number of arguments and defers the real work. When the returned pair is run,
        /// it resolves a port from the arguments and hands it to a new g133 closure.
        /// </summary>
        private object g132_read(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'read'.  Expected at least 0 but got " + args.Length.ToString());
            // Slot 0 holds the whole argument list built by ConsFromArray, not its first element;
            // outer slot 2 decides what to take from it.
            env0.Bindings[0].Value = ConsFromArray(args, 0);
            // The TRAMPOLINE symbol is paired with a delegate that is not invoked here, so the
            // work happens only when whoever receives the pair runs it.
            var tmp0 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp1 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                // Outer slot 2 gets the argument list, 0 as a double, and the result of outer slot
                // 45 called with no arguments. Its bounced result becomes the single argument of
                // g133, whose parent is this environment.
                return (new Lunula.Procedure("anonymous", env1, g133_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env1.Parent.Bindings[2].Value)).Call(new object[]{env1.Bindings[0].Value, 0d, Bounce(((Lunula.Procedure)(env1.Parent.Bindings[45].Value)).Call(new object[]{}))}))});
            };
            return Lunula.Cons.MakeCons(tmp0, tmp1);
        }
        /// <summary>
        /// Dispatches on the value that outer slot 1 gives for the port. Tests from outer slots 6,
        /// 10, 15, 8, 14, 13, 12, 11 and 42 run in that order, the first non-false one picks the
        /// branch, and outer slot 17 handles whatever fails every test.
        /// </summary>
        private object g133_anonymous(Lunula.LexicalEnvironment penv, object[] args)
        {
            // Slot 0 is the port; slot 1 keeps the examined value, so outer slot 1 is called once
            // and every test sees the same value.
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            // env0.Parent is read's environment, so Parent.Parent reaches the environment read was
            // created in, where all the helper slots used below live.
            env0.Bindings[1].Value = Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[1].Value)).Call(new object[]{env0.Bindings[0].Value}));
            object tmp2;
            // The slot-6 case is settled before any character test sees the value. When it holds,
            // the examined value itself becomes read's result and nothing else is called.
            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[6].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
            {
                // A value passing the slot-10 test sends the port to outer slot 32 as a deferred
                // tail call.
                if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[10].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                {
                    // In the slot-15 case, outer slot 0 is called on the port and its result
                    // dropped, then reading starts over through outer slot 4; the slot-8 branch
                    // has the same shape, with outer slot 33 run first.
                    if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[15].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                    {
                        if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[8].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                        {
                            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[14].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                            {
                                if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[13].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                                {
                                    if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[12].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                                    {
                                        if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[11].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                                        {
                                            // Only values that failed all eight earlier tests
                                            // reach here; the slot-42 test then chooses between
                                            // outer slot 21 and outer slot 17.
                                            if (!Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[42].Value)).Call(new object[]{env0.Bindings[1].Value})), false))
                                            {
                                                // Every dispatch branch passes the port in slot 0,
                                                // not the examined value, so the chosen reader works
                                                // from the port itself.
                                                tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[21].Value)).Call(new object[]{env0.Bindings[0].Value})));
                                            }
                                            else
                                            {
                                                tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[17].Value)).Call(new object[]{env0.Bindings[0].Value})));
                                            }
                                        }
                                        else
                                        {
                                            tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[41].Value)).Call(new object[]{env0.Bindings[0].Value})));
                                        }
                                    }
                                    else
                                    {
                                        tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[38].Value)).Call(new object[]{env0.Bindings[0].Value})));
                                    }
                                }
                                else
                                {
                                    tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[37].Value)).Call(new object[]{env0.Bindings[0].Value})));
                                }
                            }
                            else
                            {
                                tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[36].Value)).Call(new object[]{env0.Bindings[0].Value})));
                            }
                        }
                        else
                        {
                            // Outer slot 33 runs to completion, bounced, before the deferred outer
                            // slot 4 call is built, so its effect on the port comes first.
                            Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[33].Value)).Call(new object[]{env0.Bindings[0].Value})); tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[4].Value)).Call(new object[]{env0.Bindings[0].Value})));
                        }
                    }
                    else
                    {
                        // Outer slot 0 is bounced and its value discarded before the datum read
                        // through outer slot 4 is scheduled.
                        Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[0].Value)).Call(new object[]{env0.Bindings[0].Value})); tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[4].Value)).Call(new object[]{env0.Bindings[0].Value})));
                    }
                }
                else
                {
                    tmp2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[32].Value)).Call(new object[]{env0.Bindings[0].Value})));
                }
            }
            else
            {
                // The slot-6 result path: the examined value is returned unchanged, with no
                // trampoline pair.
                tmp2 = env0.Bindings[1].Value;
            }
            return tmp2;
        }
        /// <summary>
        /// True only for space, newline, tab and carriage return; a form feed or any other char
        /// gives false, and null gives false without a cast.
        /// </summary>
        private object g130_char_whitespace_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-whitespace?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-whitespace?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            // Even this one-line test returns a trampoline pair rather than a bool, so callers
            // must run the pair to get true or false.
            var tmp3 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp4 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                // Contains comes from System.Linq. A non-null argument that is not a char fails
                // the (char) cast with InvalidCastException, so only chars or null are valid
                // input.
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((new char[]{' ', '\n', '\t', '\r'}).Contains(((char)(env1.Bindings[0].Value))) ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp3, tmp4);
        }
        /// <summary>
        /// Tests for '.' alone: '.' gives true, 'a' gives false, null gives false.
        /// </summary>
        private object g128_char_dot_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-dot?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-dot?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp5 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp6 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                // The ternary already yields true or false, and comparing it with true through
                // Equal gives the same outcome as the == test.
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '.') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp5, tmp6);
        }
        /// <summary>
        /// Tests for '#' with the same null rule and cast as the other character tests; the result
        /// is deferred in a trampoline pair.
        /// </summary>
        private object g126_char_pound_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-pound?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-pound?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp7 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp8 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '#') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp7, tmp8);
        }
        /// <summary>
        /// Tests for the double-quote character; a null argument gives false before the cast is
        /// tried.
        /// </summary>
        private object g124_char_dbl_quote_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-dbl-quote?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-dbl-quote?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp9 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp10 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '"') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp9, tmp10);
        }
        /// <summary>
        /// Tests for ')': ')' gives true and '(' gives false.
        /// </summary>
        private object g122_char_close_paren_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-close-paren?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-close-paren?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp11 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp12 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == ')') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp11, tmp12);
        }
        /// <summary>
        /// Tests for '(': the mirror of char-close-paren?, with the same null handling.
        /// </summary>
        private object g120_char_open_paren_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-open-paren?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-open-paren?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp13 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp14 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '(') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp13, tmp14);
        }
        /// <summary>
        /// Tests for ',' only; a value of ",@" as two chars would be tested one char at a time by
        /// the callers.
        /// </summary>
        private object g118_char_comma_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-comma?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-comma?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp15 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp16 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == ',') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp15, tmp16);
        }
        /// <summary>
        /// Tests for '@'; like the others, it takes exactly one argument and throws on any other
        /// count.
        /// </summary>
        private object g116_char_at_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-at?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-at?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp17 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp18 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '@') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp17, tmp18);
        }
        /// <summary>
        /// Tests for the backquote character; null yields false.
        /// </summary>
        private object g114_char_quasiquote_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-quasiquote?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-quasiquote?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp19 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp20 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '`') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp19, tmp20);
        }
        /// <summary>
        /// Tests for the single-quote character, written '\'' in the comparison.
        /// </summary>
        private object g112_char_quote_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-quote?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-quote?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp21 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp22 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '\'') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp21, tmp22);
        }
        /// <summary>
        /// Tests for ';' only.
        /// </summary>
        private object g110_char_comment_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-comment?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-comment?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp23 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp24 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == ';') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp23, tmp24);
        }
        /// <summary>
        /// Tests for a single backslash char, written '\\' in the comparison.
        /// </summary>
        private object g108_char_backslash_(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char-backslash?'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char-backslash?'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            var tmp25 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp26 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((env1.Bindings[0].Value == null) ? (false) : (Equal(((((char)(env1.Bindings[0].Value)) == '\\') ? (true) : (false)), true)));
            };
            return Lunula.Cons.MakeCons(tmp25, tmp26);
        }
        /// <summary>
        /// Passes the port and the double-quote char to outer slot 22 before the body is read. It
        /// then schedules outer slot 20 on the character list that read-str builds.
        /// </summary>
        private object g102_read_quoted_string(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-quoted-string'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-quoted-string'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            // read-str closes over this environment, so it reaches the port through its parent's
            // slot 0 and calls itself again through its parent's slot 1.
            env0.Bindings[1].Value = (new Lunula.Procedure("read-str", env0, g103_read_str));
            Bounce(((Lunula.Procedure)(env0.Parent.Bindings[22].Value)).Call(new object[]{env0.Bindings[0].Value, '"'}));
            var tmp28 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp29 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                // read-str is bounced before outer slot 20 is called, so the whole string body has
                // been read before that call runs.
                return ((Lunula.Procedure)(env1.Parent.Bindings[20].Value)).Call(new object[]{Bounce(((Lunula.Procedure)(env1.Bindings[1].Value)).Call(new object[]{}))});
            };
            return Lunula.Cons.MakeCons(tmp28, tmp29);
        }
        /// <summary>
        /// Builds the string body as a cons list of characters. Each call takes one value from the
        /// port with outer slot 0 and checks it against slot 6, then slot 16, then slot 11.
        /// </summary>
        private object g103_read_str(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'read-str'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'read-str'.  Expected 0 but got " + args.Length.ToString());
            // Each call takes a fresh value via outer slot 0; the slot-16 branch calls outer slot
            // 0 a second time for the character after it.
            env0.Bindings[0].Value = Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[0].Value)).Call(new object[]{env0.Parent.Bindings[0].Value}));
            object tmp30;
            // Slot 6 is checked first, so meeting it inside the quotes ends in outer slot 23 with
            // the message "unexpected eof while reading".
            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[6].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
            {
                // Slot 16 is tested before slot 11, and its follower is read by g104 without any
                // slot-11 test, so a char that would end the string is kept when it follows a
                // slot-16 char.
                if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[16].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                {
                    if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[11].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                    {
                        // A plain char is consed onto a nested read-str call that is bounced, not
                        // deferred, so the list keeps input order. For a, b and then a slot-11
                        // value, the result is (a . (b . null)), and each character adds one
                        // nested call.
                        tmp30 = Lunula.Cons.MakeCons(env0.Bindings[0].Value, Bounce(((Lunula.Procedure)(env0.Parent.Bindings[1].Value)).Call(new object[]{})));
                    }
                    else
                    {
                        // null is the empty tail that ends the character list; the value that
                        // ended it is not stored.
                        tmp30 = null;
                    }
                }
                else
                {
                    // The value after the slot-16 character is taken here and handed to g104,
                    // whose parent is this read-str environment.
                    tmp30 = (new Lunula.Procedure("anonymous", env0, g104_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[0].Value)).Call(new object[]{env0.Parent.Bindings[0].Value}))});
                }
            }
            else
            {
                // g105_read_quoted_string and the message go to outer slot 23 as a deferred tail
                // call.
                tmp30 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[23].Value)).Call(new object[]{g105_read_quoted_string, "unexpected eof while reading"})));
            }
            return tmp30;
        }
        /// <summary>
        /// Translates the char after an escape marker, comparing it through outer slot 40: 'n'
        /// gives a newline, 'r' a carriage return and 't' a tab, while a backslash or a double
        /// quote gives itself.
        /// </summary>
        private object g104_anonymous(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            object tmp31;
            // env0.Parent is read-str's environment and Parent.Parent is read-quoted-string's, so
            // three steps up reach the shared helpers and two steps up reach read-str.
            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env0.Bindings[0].Value, 'n'})), false))
            {
                if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env0.Bindings[0].Value, 'r'})), false))
                {
                    if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env0.Bindings[0].Value, 't'})), false))
                    {
                        if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env0.Bindings[0].Value, '\\'})), false))
                        {
                            if (!Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env0.Bindings[0].Value, '"'})), false))
                            {
                                tmp31 = '"';
                            }
                            else
                            {
                                tmp31 = '\n';
                            }
                        }
                        else
                        {
                            tmp31 = '\\';
                        }
                    }
                    else
                    {
                        tmp31 = '\t';
                    }
                }
                else
                {
                    tmp31 = '\r';
                }
            }
            else
            {
                tmp31 = '\n';
            }
            // After translating, the rest of the string comes from another read-str call through
            // read-quoted-string's slot 1. For backslash, n, x and then the closer, the list is a
            // newline char followed by x.
            return Lunula.Cons.MakeCons(tmp31, Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[1].Value)).Call(new object[]{})));
        }
        /// <summary>
        /// Holds the port in slot 0 and the eat-until-newline closure in slot 1, then tail-calls
        /// that closure, which decides how many values to take from the port.
        /// </summary>
        private object g91_read_comment(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-comment'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-comment'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            // The closure's parent is this environment, so each pass finds both the port and the
            // closure here.
            env0.Bindings[1].Value = (new Lunula.Procedure("eat-until-newline", env0, g92_eat_until_newline));
            var tmp34 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp35 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((Lunula.Procedure)(env1.Bindings[1].Value)).Call(new object[]{env1.Bindings[0].Value});
            };
            return Lunula.Cons.MakeCons(tmp34, tmp35);
        }
        /// <summary>
        /// Each pass takes one value into slot 1 via outer slot 0 and builds a combined test with
        /// g99: the slot-6 result, or, when that is false, whether the value equals '\n'. Outer
        /// slot 30 then gets the combined test; a non-false answer schedules another pass, and a
        /// false one returns false.
        /// </summary>
        private object g92_eat_until_newline(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'eat-until-newline'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'eat-until-newline'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            // The value is obtained through outer slot 0 before any test, so the value that stops
            // the loop has already been taken from the port.
            env0.Bindings[1].Value = Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[0].Value)).Call(new object[]{env0.Bindings[0].Value}));
            object tmp36;
            // g99 gets the slot-6 result directly and compares with '\n' only when that result is
            // false, so a slot-6 value never reaches the char comparison.
            if (!Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[30].Value)).Call(new object[]{Bounce((new Lunula.Procedure("anonymous", env0, g99_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[6].Value)).Call(new object[]{env0.Bindings[1].Value}))}))})), false))
            {
                // The next pass goes through read-comment's slot 1 with the same port, wrapped as
                // a trampoline pair, so this method returns before the next pass begins.
                tmp36 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Bindings[1].Value)).Call(new object[]{env0.Bindings[0].Value})));
            }
            else
            {
                tmp36 = false;
            }
            return tmp36;
        }
        /// <summary>
        /// Works as an or of two tests: it returns its argument when that is not false, and
        /// otherwise defers g100 on outer slot 40's comparison of eat-until-newline's value with
        /// '\n'.
        /// </summary>
        private object g99_anonymous(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            object tmp38;
            if (!Equal(env0.Bindings[0].Value, false))
            {
                tmp38 = env0.Bindings[0].Value;
            }
            else
            {
                var tmp39 = Lunula.Symbol.TRAMPOLINE;
                System.Func<object> tmp40 = delegate () 
                {
                    Lunula.LexicalEnvironment env1 = env0;
                    // env1.Parent is eat-until-newline's environment, whose slot 1 holds the value
                    // just taken; three steps up reach outer slot 40.
                    return (new Lunula.Procedure("anonymous", env1, g100_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env1.Parent.Parent.Parent.Bindings[40].Value)).Call(new object[]{env1.Parent.Bindings[1].Value, '\n'}))});
                };
                tmp38 = Lunula.Cons.MakeCons(tmp39, tmp40);
            }
            return tmp38;
        }
        /// <summary>
        /// Returns its argument when it is not false and the literal false otherwise, passing the
        /// newline comparison back to g99's caller.
        /// </summary>
        private object g100_anonymous(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            object tmp41;
            if (!Equal(env0.Bindings[0].Value, false))
            {
                tmp41 = env0.Bindings[0].Value;
            }
            else
            {
                tmp41 = false;
            }
            return tmp41;
        }
        /// <summary>
        /// Passes the port and ',' to outer slot 22, then gives the value from outer slot 1 to g88,
        /// which chooses between the unquote and unquote-splicing forms.
        /// </summary>
        private object g86_read_comma(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-comma'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-comma'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            Bounce(((Lunula.Procedure)(env0.Parent.Bindings[22].Value)).Call(new object[]{env0.Bindings[0].Value, ','}));
            var tmp42 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp43 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                object tmp44;
                // g88 gets only the examined value; it reaches the port through its parent, which
                // is this environment.
                tmp44 = (new Lunula.Procedure("anonymous", env1, g88_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env1.Parent.Bindings[1].Value)).Call(new object[]{env1.Bindings[0].Value}))});
                return tmp44;
            };
            return Lunula.Cons.MakeCons(tmp42, tmp43);
        }
        /// <summary>
        /// Builds a two-element list: a symbol that outer slot 18 makes from "unquote" or
        /// "unquote-splicing", followed by the datum read by outer slot 4.
        /// </summary>
        private object g88_anonymous(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            object tmp45;
            // The slot-6 case is checked first and sends g52_read_pound with "unexpected eof while
            // reading" to outer slot 23.
            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[6].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
            {
                // In the slot-39 case, the port goes to outer slot 0 before the datum is read; the
                // plain unquote branch makes no such call.
                if (!Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[39].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                {
                    var tmp46 = Lunula.Symbol.TRAMPOLINE;
                    System.Func<object> tmp47 = delegate () 
                    {
                        Lunula.LexicalEnvironment env1 = env0;
                        // C# evaluates the MakeCons arguments left to right, so the symbol is made
                        // before the datum is read. The result is (unquote-splicing . (datum .
                        // null)).
                        Bounce(((Lunula.Procedure)(env1.Parent.Parent.Bindings[0].Value)).Call(new object[]{env1.Parent.Bindings[0].Value})); return Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env1.Parent.Parent.Bindings[18].Value)).Call(new object[]{"unquote-splicing"})), Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env1.Parent.Parent.Bindings[4].Value)).Call(new object[]{env1.Parent.Bindings[0].Value})), null));
                    };
                    tmp45 = Lunula.Cons.MakeCons(tmp46, tmp47);
                }
                else
                {
                    // Built at once, not deferred: (unquote . (datum . null)), with no call to
                    // outer slot 0 before outer slot 4 reads the datum.
                    tmp45 = Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[18].Value)).Call(new object[]{"unquote"})), Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[4].Value)).Call(new object[]{env0.Parent.Bindings[0].Value})), null));
                }
            }
            else
            {
                tmp45 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[23].Value)).Call(new object[]{g52_read_pound, "unexpected eof while reading"})));
            }
            return tmp45;
        }
        /// <summary>
        /// Passes the port and the backquote to outer slot 22, then returns the two-element list of
        /// g84_quasiquote and the datum from outer slot 4, built at once rather than as a
        /// trampoline pair.
        /// </summary>
        private object g82_read_quasiquote(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-quasiquote'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-quasiquote'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            Bounce(((Lunula.Procedure)(env0.Parent.Bindings[22].Value)).Call(new object[]{env0.Bindings[0].Value, '`'}));
            var tmp48 = g84_quasiquote;
            return Lunula.Cons.MakeCons(tmp48, Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env0.Parent.Bindings[4].Value)).Call(new object[]{env0.Bindings[0].Value})), null));
        }
        /// <summary>
        /// Same shape as read-quasiquote with the single-quote char and g80_quote. For a quote
        /// followed by x, the result is g80_quote followed by whatever outer slot 4 reads for x.
        /// </summary>
        private object g78_read_quote(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-quote'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-quote'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            Bounce(((Lunula.Procedure)(env0.Parent.Bindings[22].Value)).Call(new object[]{env0.Bindings[0].Value, '\''}));
            var tmp51 = g80_quote;
            return Lunula.Cons.MakeCons(tmp51, Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env0.Parent.Bindings[4].Value)).Call(new object[]{env0.Bindings[0].Value})), null));
        }
        /// <summary>
        /// Holds the port in slot 0 and the loop closure in slot 1, so loop can call itself through
        /// its parent. It calls outer slot 22 with the port and '(' before the deferred loop
        /// starts.
        /// </summary>
        private object g64_read_list(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'read-list'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'read-list'.  Expected 1 but got " + args.Length.ToString());
            env0.Bindings[0].Value = args[0];
            env0.Bindings[1].Value = (new Lunula.Procedure("loop", env0, g65_loop));
            Bounce(((Lunula.Procedure)(env0.Parent.Bindings[22].Value)).Call(new object[]{env0.Bindings[0].Value, '('}));
            var tmp55 = Lunula.Symbol.TRAMPOLINE;
            System.Func<object> tmp56 = delegate () 
            {
                Lunula.LexicalEnvironment env1 = env0;
                return ((Lunula.Procedure)(env1.Bindings[1].Value)).Call(new object[]{});
            };
            return Lunula.Cons.MakeCons(tmp55, tmp56);
        }
        /// <summary>
        /// Gathers list elements. The value from outer slot 1 is tested against slots 6, 15, 8, 9
        /// and 34 in that order, and a value that fails every test starts an element read by outer
        /// slot 4.
        /// </summary>
        private object g65_loop(Lunula.LexicalEnvironment penv, object[] args)
        {
            Lunula.LexicalEnvironment env0 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'loop'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'loop'.  Expected 0 but got " + args.Length.ToString());
            // env0.Parent is read-list's environment (port in slot 0, loop in slot 1);
            // Parent.Parent holds the shared helper slots.
            env0.Bindings[0].Value = Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[1].Value)).Call(new object[]{env0.Parent.Bindings[0].Value}));
            object tmp57;
            // Reaching the slot-6 case inside a list ends in outer slot 23 with g66_read_list and
            // "unexpected eof while reading".
            if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[6].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
            {
                if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[15].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                {
                    if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[8].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                    {
                        if (Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[9].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                        {
                            // The slot-34 case calls outer slot 1 with the port and 1 as a double,
                            // and g70's result on that value becomes this call's result.
                            if (!Equal(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[34].Value)).Call(new object[]{env0.Bindings[0].Value})), false))
                            {
                                tmp57 = (new Lunula.Procedure("anonymous", env0, g70_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[1].Value)).Call(new object[]{env0.Parent.Bindings[0].Value, 1d}))});
                            }
                            else
                            {
                                // The element is read before the recursive loop call because C#
                                // evaluates MakeCons arguments left to right; swapping them would
                                // read the rest first. Two elements followed by the slot-9 case
                                // give (d1 . (d2 . null)), and each element adds one bounced,
                                // non-deferred loop call.
                                tmp57 = Lunula.Cons.MakeCons(Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[4].Value)).Call(new object[]{env0.Parent.Bindings[0].Value})), Bounce(((Lunula.Procedure)(env0.Parent.Bindings[1].Value)).Call(new object[]{})));
                            }
                        }
                        else
                        {
                            // The slot-9 case calls outer slot 22 with ')' and returns null as the
                            // list's tail, so an immediately closed list yields null.
                            Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[22].Value)).Call(new object[]{env0.Parent.Bindings[0].Value, ')'})); tmp57 = null;
                        }
                    }
                    else
                    {
                        // The slot-8 case adds nothing to the list: outer slot 33 runs on the port
                        // and loop restarts through a trampoline pair, so this call returns first.
                        Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[33].Value)).Call(new object[]{env0.Parent.Bindings[0].Value})); tmp57 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Bindings[1].Value)).Call(new object[]{})));
                    }
                }
                else
                {
                    // The slot-15 case likewise adds no element: the port goes to outer slot 29,
                    // then loop restarts through a trampoline pair.
                    Bounce(((Lunula.Procedure)(env0.Parent.Parent.Bindings[29].Value)).Call(new object[]{env0.Parent.Bindings[0].Value})); tmp57 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Bindings[1].Value)).Call(new object[]{})));
                }
            }
            else
            {
                tmp57 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(() => ((Lunula.Procedure)(env0.Parent.Parent.Bindings[23].Value)).Call(new object[]{g66_read_list, "unexpected eof while reading"})));
            }
            return tmp57;
        }
    }
}
