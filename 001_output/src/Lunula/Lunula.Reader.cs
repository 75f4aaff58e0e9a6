/*
 * Reads source text into data using a Scheme-like procedure convention: each method receives a
 * parent LexicalEnvironment and an argument array, and it creates a fresh environment with a fixed
 * number of slots before storing its arguments there. Helper procedures are found by walking a
 * fixed number of Parent links and taking a fixed Bindings slot. Their results are passed through
 * Bounce, and any value not Equal to false is treated as true. Closure objects hold the
 * environment, plus owner where set, and supply the branch methods that a test selects. Some
 * methods return a pair tagged with Symbol.TRAMPOLINE that wraps a closure method, rather than
 * calling that method themselves.
 */
using System;

namespace Lunula
{
    public partial class Lunula
    {
        /// <summary>
        /// Picks the escape handler for a character that follows a backslash. The slot-40 procedure
        /// from three environments up is called with the character and one candidate at a time, in
        /// this order: 'n', 'r', 't', '\\', '"'. The first non-false result selects the matching
        /// closure method, and InvalidEscape is used only when all five tests return false.
        /// </summary>
        object g97_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new QuotedStringEscapeClosure();
            closure.owner = this;
            // The closure's env must be built before any test runs, because the closure methods
            // and every lookup below go through it; slot 0 holds the character under test.
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            // Each test re-reads slot 40 rather than reusing one reference, so every call sees
            // whatever that binding holds at that moment.
            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value, 'n' })), (object)false))
            {
                return closure.EscapedNewline();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value, 'r' })), (object)false))
            {
                return closure.EscapedCarriageReturn();
            }

            var f2 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Bindings[0].Value, 't' })), (object)false))
            {
                return closure.EscapedTab();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[40].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Bindings[0].Value, '\\' })), (object)false))
            {
                return closure.EscapedBackslash();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[40].Value;

            // The double-quote test is the last candidate, so its false branch goes straight to
            // InvalidEscape; an 'x', for example, fails all five tests and ends there.
            return !Equal(Bounce(f4.Call(new object[] { closure.env.Bindings[0].Value, '"' })), (object)false) ? closure.EscapedDoubleQuote() : closure.InvalidEscape();
        }

        /// <summary>
        /// Stores the port in slot 0 and the "eat-until-newline" procedure in slot 1 of the same
        /// environment. Because that procedure is created with closure.env as its parent, the
        /// closure's loop and the procedure share this environment. No reading happens here:
        /// CallLoopWithValue is wrapped in a delegate and returned inside a Symbol.TRAMPOLINE pair.
        /// </summary>
        object g92_read_comment(LexicalEnvironment penv, object[] args)
        {
            var closure = new ApplyLoopClosure();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = new Procedure("eat-until-newline", closure.env, g93_eat_until_newline);
            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.CallLoopWithValue));
        }

        /// <summary>
        /// Performs one step of comment skipping. The value produced by the grandparent's slot-0
        /// procedure on the port goes into slot 1. It returns BounceLoopWithValue only when both
        /// tests pass: slot 30 must be non-false on the slot-40 result for ('\n', value), and slot
        /// 6 must be false for the value. Otherwise it returns false, which stops the loop.
        /// </summary>
        object g93_eat_until_newline(LexicalEnvironment penv, object[] args)
        {
            var closure = new TrampolineLoopClosure();
            // Two slots are needed: slot 0 holds the argument, and slot 1 holds the value just
            // produced, which the closure reads when it loops.
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            var f2 = closure.env.Bindings[1];
            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[0].Value;

            f2.Value = Bounce(f3.Call(new object[] { closure.env.Bindings[0].Value }));

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[30].Value;
            // The newline comparison is evaluated before the combined test, so it always runs,
            // even when its result is not needed.
            var f5 = Bounce(((Procedure)closure.env.Parent.Parent.Bindings[40].Value).Call(new object[] { '\n', closure.env.Bindings[1].Value }));

            // The && short-circuits, so slot 6 is consulted only when the newline test succeeded.
            return !Equal(Bounce(f4.Call(new object[] { f5 })), (object)false) && Equal(Bounce(((Procedure)closure.env.Parent.Parent.Bindings[6].Value).Call(new object[] { closure.env.Bindings[1].Value })), (object)false) ? closure.BounceLoopWithValue() : (object)false;
        }

        /// <summary>
        /// Handles the comma prefix. It calls slot 22 with the port and ',' and ignores the result,
        /// then passes the value from slot 1 on the port to g89, which decides between the two
        /// unquote forms.
        /// </summary>
        object g87_read_comma(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Bindings[22].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, ',' }));
            var f2 = (Procedure)env.Parent.Bindings[1].Value;
            var f3 = Bounce(f2.Call(new object[] { env.Bindings[0].Value }));
            // The inner procedure takes this env as its parent, so inside g89 the shared
            // procedures sit at Parent.Parent.
            var f4 = new Procedure("anonymous", env, g89_anonymous);

            return Bounce(f4.Call(new object[] { f3 }));
        }

        /// <summary>
        /// Chooses among three outcomes for the value that follows a comma. A non-false slot-6 test
        /// raises end of input. Otherwise a non-false slot-39 test selects ReadUnquoteSplicing, and
        /// anything else falls through to ReadUnquote.
        /// </summary>
        object g89_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new UnquoteClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[6].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.RaiseEof();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[39].Value;

            return !Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? closure.ReadUnquoteSplicing() : closure.ReadUnquote();
        }

        /// <summary>
        /// Calls slot 22 with the port and '`' and discards the result. It then builds the proper
        /// two-element list (g85_quasiquote form); the final null terminates the list.
        /// </summary>
        object g83_read_quasiquote(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Bindings[22].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, '`' }));
            var f2 = g85_quasiquote;
            var f3 = (Procedure)env.Parent.Bindings[4].Value;

            // The form is obtained through slot 4 on the same port, so it is read only after the
            // slot-22 call has already run.
            return Cons.MakeCons(f2, Cons.MakeCons(Bounce(f3.Call(new object[] { env.Bindings[0].Value })), null));
        }

        /// <summary>
        /// Mirrors g83_read_quasiquote but uses '\'' and g81_quote, returning the two-element list
        /// (g81_quote form).
        /// </summary>
        object g79_read_quote(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Bindings[22].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, '\'' }));
            var f2 = g81_quote;
            var f3 = (Procedure)env.Parent.Bindings[4].Value;

            return Cons.MakeCons(f2, Cons.MakeCons(Bounce(f3.Call(new object[] { env.Bindings[0].Value })), null));
        }

        /// <summary>
        /// Starts reading a list. It stores the port and a "loop" procedure in the same two-slot
        /// environment, so the closure can call loop by name. It calls slot 22 with the port and
        /// '(' for effect only, then returns CallLoop inside a Symbol.TRAMPOLINE pair without
        /// running it.
        /// </summary>
        object g65_read_list(LexicalEnvironment penv, object[] args)
        {
            var closure = new LoopClosure();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];
            // The loop must be bound before CallLoop can run, because the closure reaches the loop
            // through this slot.
            closure.env.Bindings[1].Value = new Procedure("loop", closure.env, g66_loop);

            var f0 = (Procedure)closure.env.Parent.Bindings[22].Value;

            Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value, '(' }));
            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.CallLoop));
        }

        /// <summary>
        /// Performs one pass of the list loop. It takes no arguments, so slot 0 is filled from the
        /// value returned by slot 1 on the port stored one level up. The tests are checked in
        /// order, and the first non-false one wins: slot 6 gives RaiseEof, slot 15 gives
        /// ConsumeAndLoop, slot 8 gives SkipWhitespaceAndLoop, slot 9 gives ReadCloseParen, and
        /// slot 34 gives PeekAndContinue. Only when all of them return false does it use
        /// ReadFormAndLoop.
        /// </summary>
        object g66_loop(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadListClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            var f0 = closure.env.Bindings[0];
            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[1].Value;

            f0.Value = Bounce(f1.Call(new object[] { closure.env.Parent.Bindings[0].Value }));

            var f2 = (Procedure)closure.env.Parent.Parent.Bindings[6].Value;

            // The end-of-input test has to come first; every later test receives the same value,
            // which could otherwise match a different branch.
            if (!Equal(Bounce(f2.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.RaiseEof();
            }

            var f3 = (Procedure)closure.env.Parent.Parent.Bindings[15].Value;

            if (!Equal(Bounce(f3.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.ConsumeAndLoop();
            }

            var f4 = (Procedure)closure.env.Parent.Parent.Bindings[8].Value;

            if (!Equal(Bounce(f4.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.SkipWhitespaceAndLoop();
            }

            var f5 = (Procedure)closure.env.Parent.Parent.Bindings[9].Value;

            if (!Equal(Bounce(f5.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.ReadCloseParen();
            }

            var f6 = (Procedure)closure.env.Parent.Parent.Bindings[34].Value;

            return !Equal(Bounce(f6.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? closure.PeekAndContinue() : closure.ReadFormAndLoop();
        }

        /// <summary>
        /// Chooses how to continue after an element of the list. A non-false slot-35 test on the
        /// argument selects ReadFormAndLoop, and a false one selects ReadDottedTail.
        /// </summary>
        object g71_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadListPairClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[35].Value;

            return !Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? closure.ReadFormAndLoop() : closure.ReadDottedTail();
        }

        /// <summary>
        /// Calls slot 29 on the list's port, three levels up, and ignores the result. It then
        /// passes the value from slot 0 on the same port to g76, which only checks it or raises. In
        /// every case where g76 returns, the method returns its own argument.
        /// </summary>
        object g73_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Parent.Parent.Parent.Bindings[29].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Parent.Parent.Parent.Bindings[0].Value }));
            var f2 = new Procedure("anonymous", env, g76_anonymous);
            var f3 = Bounce(f2.Call(new object[] { Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[0].Value).Call(new object[] { env.Parent.Parent.Parent.Bindings[0].Value })) }));

            // Neither f1 nor f3 feeds the result; both calls run only for their effects, so
            // removing either would change what is read from the port.
            return env.Bindings[0].Value;
        }

        /// <summary>
        /// Checks the value that follows a dotted tail. Slot 9 is applied to it and slot 30 to that
        /// result. A non-false outcome raises RaiseUnexpected, and any other outcome returns false.
        /// </summary>
        object g76_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadListErrorClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            // The environment being reached is five levels up, because this procedure is nested
            // under g73, the ReadListPairClosure environment, the loop and the list reader.
            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Parent.Bindings[30].Value;
            var f1 = Bounce(((Procedure)closure.env.Parent.Parent.Parent.Parent.Parent.Bindings[9].Value).Call(new object[] { closure.env.Bindings[0].Value }));

            return !Equal(Bounce(f0.Call(new object[] { f1 })), (object)false) ? closure.RaiseUnexpected() : (object)false;
        }

        /// <summary>
        /// Takes two arguments, a port and an expected value. It gets a value from the port through
        /// slot 0 and hands it to g62 for comparison with the second argument.
        /// </summary>
        object g61_read_char_verify(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = args[1];

            var f0 = (Procedure)env.Parent.Bindings[0].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value }));

            return Bounce(new Procedure("anonymous", env, g62_anonymous).Call(new object[] { f1 }));
        }

        /// <summary>
        /// Compares the value that was obtained with the expected one held in the parent's slot 1.
        /// Slot 31 is applied to the pair and slot 30 to its result. A non-false outcome calls
        /// RaiseMismatch, and a false one returns false, so a passing check yields false.
        /// </summary>
        object g62_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadCharVerifyClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[30].Value;
            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[31].Value;
            var f2 = Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value, closure.env.Parent.Bindings[1].Value }));
            var f3 = Bounce(f0.Call(new object[] { f2 }));

            return !Equal(f3, (object)false) ? closure.RaiseMismatch() : (object)false;
        }

        /// <summary>
        /// Performs one whitespace-skipping step. It stores the slot-1 result on the port in its
        /// own slot 1 and then runs slot 15 on that value. Non-false continues with ReadAndLoop,
        /// and false ends the loop by returning false.
        /// </summary>
        object g58_eat_whitespace(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadAndLoopClosure();
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];

            var f0 = closure.env.Bindings[1];
            var f1 = Bounce(((Procedure)closure.env.Parent.Bindings[1].Value).Call(new object[] { closure.env.Bindings[0].Value }));

            // This assignment has to happen before the slot-15 test and before ReadAndLoop,
            // because both of them read the value from env slot 1.
            f0.Value = f1;

            var f2 = (Procedure)closure.env.Parent.Bindings[15].Value;
            var f3 = Bounce(f2.Call(new object[] { closure.env.Bindings[1].Value }));

            return !Equal(f3, (object)false) ? closure.ReadAndLoop() : (object)false;
        }

        /// <summary>
        /// Handles the '#' prefix. It calls slot 22 with the port and '#' for effect, then feeds
        /// the next value obtained through slot 1 into g52 and returns whatever g52 decides.
        /// </summary>
        object g50_read_pound(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Bindings[22].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[0].Value, '#' }));
            var f2 = new Procedure("anonymous", env, g52_anonymous);
            var f3 = Bounce(f2.Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] { env.Bindings[0].Value })) }));

            return f3;
        }

        /// <summary>
        /// Dispatches on the value that follows '#'. A non-false slot-6 test raises end of input.
        /// Otherwise a non-false slot-16 test selects ReadQuoted, and a false one selects
        /// ReadVector.
        /// </summary>
        object g52_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new ReadPoundDispatchClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Bindings[6].Value;

            if (!Equal(Bounce(f0.Call(new object[] { closure.env.Bindings[0].Value })), (object)false))
            {
                return closure.RaiseEof();
            }

            var f1 = (Procedure)closure.env.Parent.Parent.Bindings[16].Value;

            return !Equal(Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value })), (object)false) ? closure.ReadQuoted() : closure.ReadVector();
        }

        /// <summary>
        /// Compares the argument against "t" and then "f" using slot 27, three levels up. If "t"
        /// matches, it returns true and never checks "f"; if only "f" matches, it returns false.
        /// When neither matches, it calls RaiseInvalidLiteral.
        /// </summary>
        object g56_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new InvalidLiteralClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[27].Value;

            if (Equal(Bounce(f0.Call(new object[] { "t", closure.env.Bindings[0].Value })), (object)false))
            {
                var f1 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[27].Value;

                if (Equal(Bounce(f1.Call(new object[] { "f", closure.env.Bindings[0].Value })), (object)false))
                {
                    return closure.RaiseInvalidLiteral();
                }
                else
                {
                    return (object)false;
                }
            }
            else
            {
                return (object)true;
            }
        }

        /// <summary>
        /// Applies slot 25 to the argument and then calls slot 24 with (1d, that result). A
        /// non-false outcome returns through ReturnValue, and a false one goes on to
        /// InspectCharacterLiteral.
        /// </summary>
        object g54_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new CharacterLiteralClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[24].Value;
            var f1 = (Procedure)closure.env.Parent.Parent.Parent.Bindings[25].Value;
            var f2 = Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value }));
            var f3 = Bounce(f0.Call(new object[] { 1d, f2 }));

            return !Equal(f3, (object)false) ? closure.ReturnValue() : closure.InspectCharacterLiteral();
        }

        /// <summary>
        /// Maps names to characters by calling slot 27 with each name and the argument, in this
        /// order: "tab" gives '\t', "space" gives ' ', "newline" gives '\n', "return" gives '\r',
        /// and "linefeed" gives '\n'. The first match wins, so "newline" and "linefeed" yield the
        /// same character.
        /// </summary>
        object g55_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new CharacterVerifyClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            var f0 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[27].Value;

            if (Equal(Bounce(f0.Call(new object[] { "tab", closure.env.Bindings[0].Value })), (object)false))
            {
                var f1 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[27].Value;

                if (Equal(Bounce(f1.Call(new object[] { "space", closure.env.Bindings[0].Value })), (object)false))
                {
                    var f2 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[27].Value;

                    if (Equal(Bounce(f2.Call(new object[] { "newline", closure.env.Bindings[0].Value })), (object)false))
                    {
                        var f3 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[27].Value;

                        if (Equal(Bounce(f3.Call(new object[] { "return", closure.env.Bindings[0].Value })), (object)false))
                        {
                            var f4 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[27].Value;

                            if (Equal(Bounce(f4.Call(new object[] { "linefeed", closure.env.Bindings[0].Value })), (object)false))
                            {
                                // If no name matched, slot 25 is applied to the value stored in
                                // the parent environment, not to this method's argument. Slot 28
                                // is then called with that result and 1d, and a non-false outcome
                                // raises RaiseInvalidCharacter while a false one returns
                                // ReturnChar.
                                var f5 = (Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[28].Value;
                                var f6 = Bounce(((Procedure)closure.env.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new object[] { closure.env.Parent.Bindings[0].Value }));
                                var f7 = Bounce(f5.Call(new object[] { f6, 1d }));

                                if (!Equal(f7, (object)false))
                                {
                                    return closure.RaiseInvalidCharacter();
                                }
                                else
                                {
                                    return closure.ReturnChar();
                                }
                            }
                            else
                            {
                                return (object)'\n';
                            }
                        }
                        else
                        {
                            return (object)'\r';
                        }
                    }
                    else
                    {
                        return (object)'\n';
                    }
                }
                else
                {
                    return (object)' ';
                }
            }
            else
            {
                return (object)'\t';
            }
        }

        /// <summary>
        /// Reads a token through two steps: slot 7 on the port, then slot 20 on that result. The
        /// outcome goes to g47, which defers the conversion.
        /// </summary>
        object g46_read_symbol_or_number(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            var f0 = (Procedure)env.Parent.Bindings[20].Value;
            var f1 = (Procedure)env.Parent.Bindings[7].Value;
            var f2 = Bounce(f1.Call(new object[] { env.Bindings[0].Value }));
            var f3 = Bounce(f0.Call(new object[] { f2 }));
            var f4 = new Procedure("anonymous", env, g47_anonymous);

            return Bounce(f4.Call(new object[] { f3 }));
        }

        /// <summary>
        /// Stores the token and returns ConvertAndContinue inside a Symbol.TRAMPOLINE pair, so the
        /// conversion is not done inside this call.
        /// </summary>
        object g47_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new StringResultClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.ConvertAndContinue));
        }

        /// <summary>
        /// Returns its argument when that argument is non-false. When it is false, it returns
        /// MakeSymbol wrapped in a Symbol.TRAMPOLINE pair.
        /// </summary>
        object g48_anonymous(LexicalEnvironment penv, object[] args)
        {
            var closure = new SymbolClosure();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return !Equal(closure.env.Bindings[0].Value, (object)false) ? closure.env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.MakeSymbol));
        }

        /// <summary>
        /// Reads one value from the port into slot 1 and builds an or-chain through g35 to g43. The
        /// chain begins with the slot-6 result and then tries slots 15, 14, 13, 12, 11, 10, 9 and 8
        /// on the same value. If any test returns non-false, the method returns null. Otherwise a
        /// non-false slot-16 test selects SkipAndConsForms, and a false one selects ConsForms.
        /// </summary>
        object g14_read_tokens(LexicalEnvironment penv, object[] args)
        {
            var closure = new ConsFormsClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);

            closure.env.Bindings[0].Value = args[0];

            var f0 = closure.env.Bindings[1];
            var f1 = (Procedure)closure.env.Parent.Bindings[1].Value;

            f0.Value = Bounce(f1.Call(new object[] { closure.env.Bindings[0].Value }));

            var f2 = new Procedure("anonymous", closure.env, g35_anonymous);
            // The slot-6 test is evaluated here and passed in as the first disjunct, so g35 only
            // has to decide whether to keep going.
            var f3 = Bounce(((Procedure)closure.env.Parent.Bindings[6].Value).Call(new object[] { closure.env.Bindings[1].Value }));

            if (Equal(Bounce(f2.Call(new object[] { f3 })), (object)false))
            {
                var f4 = (Procedure)closure.env.Parent.Bindings[16].Value;
                var f5 = Bounce(f4.Call(new object[] { closure.env.Bindings[1].Value }));

                if (!Equal(f5, (object)false))
                {
                    return closure.SkipAndConsForms();
                }
                else
                {
                    return closure.ConsForms();
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Each method from g35 to g43 returns its argument as soon as that argument is non-false,
        /// so the first test that succeeds ends the chain. Otherwise it calls the next slot on the
        /// value stored in g14's slot 1 and passes the result one level down. Every step nests one
        /// environment deeper, which is why each method adds one Parent link to both of its
        /// lookups.
        /// </summary>
        object g35_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g36_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Bindings[15].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g36_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g37_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Parent.Bindings[14].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g37_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g38_anonymous);
                // This method is three environments below g14's env. Its value therefore sits at
                // Parent^3, while the shared procedures sit at Parent^4.
                var f1 = (Procedure)env.Parent.Parent.Parent.Parent.Bindings[13].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g38_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g39_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[12].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g39_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g40_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[11].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g40_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g41_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[10].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g41_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g42_anonymous);
                var f1 = (Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[9].Value;
                var f2 = Bounce(f1.Call(new object[] { env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value }));

                return Bounce(f0.Call(new object[] { f2 }));
            }
        }

        object g42_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                var f0 = new Procedure("anonymous", env, g43_anonymous);
                var f1 = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[8].Value).Call(new object[] { env.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value }));
                var f2 = Bounce(f0.Call(new object[] { f1 }));

                return f2;
            }
        }

        /// <summary>
        /// Closes the chain: it returns its argument when that is non-false, and returns false when
        /// every test has failed.
        /// </summary>
        object g43_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            if (!Equal(env.Bindings[0].Value, (object)false))
            {
                return env.Bindings[0].Value;
            }
            else
            {
                return (object)false;
            }
        }

        /// <summary>
        /// Passes its only argument straight to IsEOFObject and returns that result.
        /// </summary>
        object g12_eof_object_(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return IsEOFObject(env.Bindings[0].Value);
        }

        /// <summary>
        /// Stores its argument and returns closure.Apply inside a Symbol.TRAMPOLINE pair instead of
        /// calling it.
        /// </summary>
        object g10_read_from_string(LexicalEnvironment penv, object[] args)
        {
            var closure = new ComposeClosure();
            closure.env = new LexicalEnvironment(penv, 1);

            closure.env.Bindings[0].Value = args[0];

            return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(closure.Apply));
        }

        /// <summary>
        /// Collects every argument after the first into a list with ConsFromArray, which keeps the
        /// first argument in slot 0. It calls slot 2 with (that list, 0d, 0d), and g8 then passes
        /// the port and that result to PeekChar.
        /// </summary>
        object g7_peek_char(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 2);

            env.Bindings[0].Value = args[0];
            env.Bindings[1].Value = ConsFromArray(args, 1);

            var f0 = (Procedure)env.Parent.Bindings[2].Value;
            var f1 = Bounce(f0.Call(new object[] { env.Bindings[1].Value, 0d, 0d }));
            var f2 = new Procedure("anonymous", env, g8_anonymous);

            return Bounce(f2.Call(new object[] { f1 }));
        }

        /// <summary>
        /// The port comes from the parent's slot 0, and the second value is the one g7 computed
        /// through slot 2.
        /// </summary>
        object g8_anonymous(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return PeekChar(env.Parent.Bindings[0].Value, env.Bindings[0].Value);
        }

        /// <summary>
        /// Passes its single argument to ReadChar and returns that result.
        /// </summary>
        object g5_read_char(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);

            env.Bindings[0].Value = args[0];

            return ReadChar(env.Bindings[0].Value);
        }
    }
}
