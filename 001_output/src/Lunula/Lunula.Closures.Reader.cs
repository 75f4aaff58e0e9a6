/*
 * Holds the continuation bodies that the reader code runs as closures. Each nested class keeps a
 * LexicalEnvironment and, when it needs one, the owning Lunula instance; its methods look up
 * procedures by frame depth and slot index through env.Parent chains and call them. Results come
 * back in one of two ways: directly, with nested calls wrapped in Bounce before their values are
 * used, or as a pair headed by Symbol.TRAMPOLINE that holds a Func making the final call later
 * instead of here. Several methods build lists with Cons.MakeCons, using null as the end of a
 * list. Some hand an intermediate value to a fresh Procedure built over the same env with one of
 * the owner's g-numbered bodies. Every lookup depends on the environment having the expected depth
 * and a Procedure in the named slot.
 */
using System;

namespace Lunula {
    public partial class Lunula {
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class LoopResultClosure {
            /// <summary>
            /// ConvertLoopResult reads slot 1 of this frame and slot 20 of its parent, so the chain
            /// must be at least two frames deep with Procedures in those slots. Otherwise the cast
            /// throws InvalidCastException, or a null slot fails on Call with
            /// NullReferenceException.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// ConvertLoopResult calls its own slot 1 with no arguments, bounces that, and passes
            /// the value to the parent's slot 20. The outer call is returned without Bounce, so
            /// whatever it yields, including a trampoline pair, goes back to the caller as is.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object ConvertLoopResult () => ((Procedure)env.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Bindings[1].Value).Call(new object[]{}))});
            
        }
        /// <summary>
        /// Anonymous continuation function for read-pound
        /// </summary>
        private sealed class ReadPoundClosure {
            /// <summary>
            /// Own slot 0 is read by ConsAndLoop, the parent's slots 0 and 1 hold the passed-on
            /// value and the loop procedure, and the frame two levels up holds procedures in slots
            /// 0 and 23.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g53_read_pound as the first argument of the eof message and g97_anonymous
            /// as the continuation body in ReadAndContinue.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object RaiseEof () {
                // The call to slot 23 is wrapped in a Func and not made here. The caller gets back
                // a pair whose car is Symbol.TRAMPOLINE and whose cdr is that thunk, with
                // g53_read_pound and the message as its arguments.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g53_read_pound, "unexpected eof while reading"})));
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReadAndContinue () {
                // The inner call runs first: slot 0 two frames up is applied to the parent's slot
                // 0 value and bounced. That value is then the single argument of a new Procedure
                // over this env running g97_anonymous, whose result is bounced as well.
                return Bounce(new Procedure("anonymous", env, owner.g97_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[0].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}));
            }
            /// <summary>
            /// append and go around
            /// </summary>
            public object ConsAndLoop () {
                // C# evaluates arguments left to right, so the head (own slot 0) is fetched before
                // the parent's slot 1 procedure runs with no arguments. Its bounced result becomes
                // the tail, so each round puts its value in front of what later rounds return.
                return Cons.MakeCons(env.Bindings[0].Value, Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{})));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-quoted-string
        /// </summary>
        private sealed class QuotedStringEscapeClosure {
            /// <summary>
            /// Own slot 0 holds the character shown in the InvalidEscape message, slot 1 two frames
            /// up holds the loop procedure, and slot 23 three frames up is the target of the
            /// deferred call.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Used only for g98_read_quoted_string in InvalidEscape.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// escaped newline.
            /// </summary>
            public object EscapedNewline () {
                // Char code 10 is line feed. It heads the list, and the bounced result of the slot
                // 1 procedure two frames up, called with no arguments, becomes the tail; the four
                // methods below repeat this shape with other codes.
                return Cons.MakeCons(Convert.ToChar(10), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// escaped carriage return .
            /// </summary>
            public object EscapedCarriageReturn () {
                // Code 13 is carriage return; same cons-and-loop shape as EscapedNewline.
                return Cons.MakeCons(Convert.ToChar(13), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// escaped tab.
            /// </summary>
            public object EscapedTab () {
                // Code 9 is horizontal tab.
                return Cons.MakeCons(Convert.ToChar(9), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// escaped backslash.
            /// </summary>
            public object EscapedBackslash () {
                // Code 92 is the backslash character itself, so this escape puts one backslash in
                // the list.
                return Cons.MakeCons(Convert.ToChar(92), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// escaped double-quote.
            /// </summary>
            public object EscapedDoubleQuote () {
                // Code 34 is the double-quote character.
                return Cons.MakeCons(Convert.ToChar(34), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// invalid escape character.
            /// </summary>
            public object InvalidEscape () {
                // Nothing is consed here, so the loop is not re-entered. The deferred call goes
                // three frames up to slot 23 with g98_read_quoted_string, a format string with one
                // ~A, and own slot 0 to fill it.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g98_read_quoted_string, "invalid escape character ~A", env.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class ApplyLoopClosure {
            /// <summary>
            /// Own slot 0 holds a value and slot 1 a procedure. CallLoopWithValue applies the one
            /// to the other directly and returns the result without Bounce, leaving any trampoline
            /// pair it yields to the caller.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// anonymous
            /// </summary>
            public object CallLoopWithValue () => ((Procedure)env.Bindings[1].Value).Call(new object[]{env.Bindings[0].Value});
            
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class TrampolineLoopClosure {
            /// <summary>
            /// Unlike ApplyLoopClosure, the procedure comes from the parent's slot 1, not this
            /// frame's.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// anonymous
            /// </summary>
            public object BounceLoopWithValue () {
                // Deferred form of the same one-argument call. The lambda reads env through this
                // closure, so the lookup happens when the thunk runs, not when the pair is built.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{env.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class UnquoteClosure {
            /// <summary>
            /// RaiseEof reads slot 23 two frames up, while the read methods use the parent's slot 0
            /// and slots 0, 4 and 18 two frames up.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Only RaiseEof uses it, passing g53_read_pound, the same procedure the read-pound
            /// closures name in their eof message.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// unexpected eof
            /// </summary>
            public object RaiseEof () {
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g53_read_pound, "unexpected eof while reading"})));
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReadUnquoteSplicing () {
                // This call's result goes to discarded, so it runs only for its effect. It must
                // come before the symbol is made and the form is read below.
                Procedure skipChar = (Procedure)env.Parent.Parent.Bindings[0].Value;
                object discarded;
                object[] args = new object[1];
                args[0] = env.Parent.Bindings[0].Value;
                discarded = Bounce(skipChar.Call(args));
                // Slot 18 two frames up receives the string, and its bounced result becomes the
                // head of the returned list.
                Procedure makeSymbol = (Procedure)env.Parent.Parent.Bindings[18].Value;
                args = new object[1];
                args[0] = "unquote-splicing";
                object symbol = Bounce(makeSymbol.Call(args));
                Procedure readForm = (Procedure)env.Parent.Parent.Bindings[4].Value;
                args = new object[1];
                args[0] = env.Parent.Bindings[0].Value;
                // Builds a two-element list ended by null: for a read result X the value is (s X),
                // where s is what slot 18 returned for "unquote-splicing".
                return Cons.MakeCons(symbol, Cons.MakeCons(Bounce(readForm.Call(args)), null));
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReadUnquote () {
                // Same as ReadUnquoteSplicing, but with no leading slot 0 call and "unquote"
                // passed to slot 18.
                Procedure makeSymbol = (Procedure)env.Parent.Parent.Bindings[18].Value;
                object[] args = new object[1];
                args[0] = "unquote";
                object symbol = Bounce(makeSymbol.Call(args));
                Procedure readForm = (Procedure)env.Parent.Parent.Bindings[4].Value;
                args = new object[1];
                args[0] = env.Parent.Bindings[0].Value;
                // The symbol is made before the form is read, and the list again ends in null.
                return Cons.MakeCons(symbol, Cons.MakeCons(Bounce(readForm.Call(args)), null));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class LoopClosure {
            /// <summary>
            /// Own slot 1 must hold a Procedure; CallLoop calls it with no arguments and returns
            /// the result unbounced.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// and go around
            /// </summary>
            public object CallLoop () => ((Procedure)env.Bindings[1].Value).Call(new object[]{});
            
        }
        /// <summary>
        /// Anonymous continuation function for read-list
        /// </summary>
        private sealed class ReadListClosure {
            /// <summary>
            /// The parent's slot 0 holds the value each call passes on and its slot 1 the loop
            /// procedure. The frame two levels up holds procedures in slots 1, 4, 22, 23, 29 and
            /// 33.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g67_read_list for the eof message and g71_anonymous for the continuation in
            /// PeekAndContinue.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object RaiseEof () {
                // Deferred call to slot 23 two frames up; nothing is added to the list.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g67_read_list, "unexpected eof while reading"})));
            }
            /// <summary>
            /// clause 3 of or: normal
            /// </summary>
            public object ConsumeAndLoop () {
                // Slot 29 runs on the parent's slot 0 value and its result is dropped. The loop is
                // then re-entered as a trampoline pair rather than a direct call.
                object discarded = Bounce(((Procedure)env.Parent.Parent.Bindings[29].Value).Call(new object[]{env.Parent.Bindings[0].Value}));
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// clause 1 of or: whitespace. go around
            /// </summary>
            public object SkipWhitespaceAndLoop () {
                // Same shape as ConsumeAndLoop but through slot 33. Neither adds an element, so
                // the list goes on with whatever the next round returns.
                object discarded = Bounce(((Procedure)env.Parent.Parent.Bindings[33].Value).Call(new object[]{env.Parent.Bindings[0].Value}));
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// clause 4 of or: close paren
            /// </summary>
            public object ReadCloseParen () {
                // Passes the parent's slot 0 value and the ')' char to slot 22 and drops the
                // result.
                object discarded = Bounce(((Procedure)env.Parent.Parent.Bindings[22].Value).Call(new object[]{env.Parent.Bindings[0].Value, ')'}));
                // null is the end of the list that ReadFormAndLoop builds, so this round closes
                // it.
                return null;
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object PeekAndContinue () {
                // The slot 1 procedure two frames up gets the parent's slot 0 value and the double
                // 1d. Its bounced result is the one argument to a new Procedure over this env
                // running g71_anonymous.
                return Bounce(new Procedure("anonymous", env, owner.g71_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{env.Parent.Bindings[0].Value, 1d}))}));
            }
            /// <summary>
            /// append and go around
            /// </summary>
            public object ReadFormAndLoop () {
                // Left-to-right evaluation runs the slot 4 call before the loop call, so this
                // round's element comes before those of later rounds.
                return Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Bindings[4].Value).Call(new object[]{env.Parent.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[]{})));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-list
        /// </summary>
        private sealed class ReadListPairClosure {
            /// <summary>
            /// The reading frame (slots 0 and 1) is two levels up and the procedures three levels
            /// up, one level deeper than in ReadListClosure.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Only ReadDottedTail uses it, to reach g73_anonymous.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// have an actual form, which means this is part of a pair.
            /// </summary>
            public object ReadFormAndLoop () {
                // Same as ReadListClosure.ReadFormAndLoop, with every lookup one Parent further
                // out.
                return Cons.MakeCons(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[4].Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value})), Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[]{})));
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReadDottedTail () {
                // Slot 22 three frames up is called with the value from two frames up and the '.'
                // char before the form is read; its result is dropped.
                Procedure verifyChar = (Procedure)env.Parent.Parent.Parent.Bindings[22].Value;
                object discarded;
                object[] args = new object[2];
                args[0] = env.Parent.Parent.Bindings[0].Value;
                args[1] = '.';
                discarded = Bounce(verifyChar.Call(args));
                // Built before the form is read but called only afterwards, with the read form as
                // its single argument.
                Procedure continuation = new Procedure("anonymous", env, owner.g73_anonymous);
                args = new object[1];
                args[0] = Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[4].Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}));
                return Bounce(continuation.Call(args));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-list
        /// </summary>
        private sealed class ReadListErrorClosure {
            /// <summary>
            /// RaiseUnexpected walks five Parent links to slot 23, so this closure must sit five
            /// frames below the frame holding that procedure.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g67_read_list as the first argument of the message.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object RaiseUnexpected () {
                // Only the thunk is built here. Own slot 0 is the value that fills the ~a in the
                // message.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g67_read_list, "expected ) but got ~a", env.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-char-verify
        /// </summary>
        private sealed class ReadCharVerifyClosure {
            /// <summary>
            /// Needs own slot 0, slot 1 in the parent and slot 23 two frames up.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g63_read_char_verify.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object RaiseMismatch () {
                // The two ~A placeholders take own slot 0 and then the parent's slot 1, so this
                // argument order decides which value the message shows first.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g63_read_char_verify, "Expected ~A but got ~A", env.Bindings[0].Value, env.Parent.Bindings[1].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class ReadAndLoopClosure {
            /// <summary>
            /// Both procedures come from the parent frame (slots 0 and 29), and the value comes
            /// from own slot 0.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReadAndLoop () {
                // The slot 0 call runs first and its result is dropped. Slot 29 then gets the same
                // value as a deferred call.
                object discarded = Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[]{env.Bindings[0].Value}));
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Bindings[29].Value).Call(new object[]{env.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-pound
        /// </summary>
        private sealed class ReadPoundDispatchClosure {
            /// <summary>
            /// The parent's slot 0 is the value both read methods pass in, and slots 7, 20 and 23
            /// two frames up hold the procedures.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g53_read_pound for the eof message and g54_anonymous and g56_anonymous as
            /// continuation bodies.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// unexpected eof while reading
            /// </summary>
            public object RaiseEof () {
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g53_read_pound, "unexpected eof while reading"})));
            }
            /// <summary>
            /// homoiconic quote
            /// </summary>
            public object ReadQuoted () {
                // Slot 7 two frames up is applied to the parent's slot 0 value, and its bounced
                // result is the argument of a new Procedure running g54_anonymous.
                return Bounce(new Procedure("anonymous", env, owner.g54_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[7].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}));
            }
            /// <summary>
            /// homoiconic vector
            /// </summary>
            public object ReadVector () {
                // The innermost call runs first: slot 7 on the parent's slot 0 value, then slot 20
                // on that result, then g56_anonymous on that. Input v thus gives
                // g56(slot20(slot7(v))), each step bounced.
                return Bounce(new Procedure("anonymous", env, owner.g56_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[20].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[7].Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))}));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-pound
        /// </summary>
        private sealed class InvalidLiteralClosure {
            /// <summary>
            /// RaiseInvalidLiteral reads slot 23 three frames up and the literal from the parent's
            /// slot 0.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g53_read_pound.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// invalid literal
            /// </summary>
            public object RaiseInvalidLiteral () {
                // Deferred call; the ~A is filled from the parent's slot 0, not own slot 0.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g53_read_pound, "Invalid literal ~A", env.Parent.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-pound
        /// </summary>
        private sealed class CharacterLiteralClosure {
            /// <summary>
            /// Own slot 0 holds the value, and slots 20 and 26 three frames up hold the procedures.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g55_anonymous for InspectCharacterLiteral.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object ReturnValue () {
                // Deferred call to slot 26 with own slot 0 as its only argument.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Bindings[0].Value})));
            }
            /// <summary>
            /// inspect the character literal
            /// </summary>
            public object InspectCharacterLiteral () {
                // Slot 20 is applied to own slot 0, then g55_anonymous runs on that bounced
                // result.
                return Bounce(new Procedure("anonymous", env, owner.g55_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[20].Value).Call(new object[]{env.Bindings[0].Value}))}));
            }
        }
        /// <summary>
        /// Anonymous continuation function for read-pound
        /// </summary>
        private sealed class CharacterVerifyClosure {
            /// <summary>
            /// Four Parent hops reach slots 23 and 26.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g53_read_pound.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// invalid character literal
            /// </summary>
            public object RaiseInvalidCharacter () {
                // The message's ~A is filled from own slot 0.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(new object[]{owner.g53_read_pound, "Invalid character literal ~A", env.Bindings[0].Value})));
            }
            /// <summary>
            /// return the char
            /// </summary>
            public object ReturnChar () {
                // The returned value comes from the parent's slot 0, a different frame from the
                // one RaiseInvalidCharacter reads.
                return Cons.MakeCons(Symbol.TRAMPOLINE, new Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(new object[]{env.Parent.Bindings[0].Value})));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class StringResultClosure {
            /// <summary>
            /// Own slot 0 is the input. Slot 19 two frames up turns it into the argument for
            /// g48_anonymous, whose call is returned without Bounce.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// Supplies g48_anonymous.
            /// </summary>
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object ConvertAndContinue () => new Procedure("anonymous", env, owner.g48_anonymous).Call(new object[]{Bounce(((Procedure)env.Parent.Parent.Bindings[19].Value).Call(new object[]{env.Bindings[0].Value}))});
            
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class SymbolClosure {
            /// <summary>
            /// MakeSymbol passes the parent's slot 0 value to slot 18 three frames up and returns
            /// the result without Bounce.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// anonymous
            /// </summary>
            public object MakeSymbol () => ((Procedure)env.Parent.Parent.Parent.Bindings[18].Value).Call(new object[]{env.Parent.Bindings[0].Value});
            
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class ConsFormsClosure {
            /// <summary>
            /// Own slot 0 is the argument for every call, and the parent's slots 0 and 7 hold the
            /// procedures.
            /// </summary>
            public LexicalEnvironment env;
            public Lunula owner;
            /// <summary>
            /// anonymous
            /// </summary>
            public object SkipAndConsForms () {
                // The parent's slot 0 procedure is called twice here; the first result is dropped,
                // and only the second becomes the head.
                Procedure first = (Procedure)env.Parent.Bindings[0].Value;
                object discarded;
                object[] args = new object[1];
                args[0] = env.Bindings[0].Value;
                discarded = Bounce(first.Call(args));
                // Same slot as first, so both names refer to one procedure.
                Procedure second = (Procedure)env.Parent.Bindings[0].Value;
                args = new object[1];
                args[0] = env.Bindings[0].Value;
                object head = Bounce(second.Call(args));
                Procedure rest = (Procedure)env.Parent.Bindings[7].Value;
                args = new object[1];
                args[0] = env.Bindings[0].Value;
                // The head's call runs before slot 7's, so the result is (head . rest) in call
                // order.
                return Cons.MakeCons(head, Bounce(rest.Call(args)));
            }
            /// <summary>
            /// anonymous
            /// </summary>
            public object ConsForms () {
                // One slot 0 call instead of two; otherwise this matches SkipAndConsForms.
                Procedure first = (Procedure)env.Parent.Bindings[0].Value;
                object[] args = new object[1];
                args[0] = env.Bindings[0].Value;
                object head = Bounce(first.Call(args));
                Procedure rest = (Procedure)env.Parent.Bindings[7].Value;
                args = new object[1];
                args[0] = env.Bindings[0].Value;
                return Cons.MakeCons(head, Bounce(rest.Call(args)));
            }
        }
        /// <summary>
        /// Anonymous continuation function
        /// </summary>
        private sealed class ComposeClosure {
            /// <summary>
            /// Apply composes the parent's two procedures: slot 5 runs first on own slot 0, then
            /// slot 4 on its bounced result, so x gives slot4(slot5(x)). The outer call is not
            /// bounced.
            /// </summary>
            public LexicalEnvironment env;
            /// <summary>
            /// anonymous
            /// </summary>
            public object Apply () => ((Procedure)env.Parent.Bindings[4].Value).Call(new object[]{Bounce(((Procedure)env.Parent.Bindings[5].Value).Call(new object[]{env.Bindings[0].Value}))});
            
        }
    }
}
