/*
 * Reader-side Lunula procedures in compiled C# form: a chain of one-argument continuations that
 * tests one character against eight top-level char predicates in turn, plus wrappers for
 * eof-object?, read-from-string, peek-char and read-char. Each method builds a fresh
 * LexicalEnvironment under its caller's environment, checks argument counts and stores the
 * arguments in binding slots. It then either returns a value directly or returns a
 * Lunula.Trampoline that pairs a next procedure with a bounced call result. The g24..g48
 * continuations nest, since each one's environment becomes the parent of the next. So the
 * character under test, held in binding 1 of the environment enclosing g24, is reached with one
 * more Parent hop per step.
 */
#pragma warning disable 109

namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule {
    /// <summary>
    /// First link of an or-style chain: it receives the result of an earlier test and, only if that
    /// result is false, goes on to ask char-whitespace? about the shared character.
    /// </summary>
    private object g24_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        // The two checks together require exactly one argument; the same pattern guards every
        // fixed-arity method below.
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        // Slot 0 holds the incoming test result; lenv itself becomes the environment of the next
        // link's Procedure, which is why each later link needs one extra Parent hop.
        lenv.Bindings[0].Value = args[0];
        // Any value not equal to false is returned as is, ending the chain. Otherwise
        // char-whitespace? is called on binding 1 of the enclosing environment, and the trampoline
        // pairs that bounced result with a new g27 procedure closed over lenv. Example: with a
        // false input and a character for which char-whitespace? yields true, g27 receives true
        // and returns it.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g27_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g56_char_whitespace_).Value).Call((object)(lenv.Parent.Bindings[1].Value))));
    }

    private object g27_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // Same pattern one level deeper: Parent.Parent skips g24's environment to reach the same
        // character slot, now tested with char-quote?.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g30_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g55_char_quote_).Value).Call((object)(lenv.Parent.Parent.Bindings[1].Value))));
    }

    private object g30_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // Three Parent hops, because the environments of g27 and g24 sit between this one and the
        // character's owner; the next test is char-quasiquote?.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g33_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g54_char_quasiquote_).Value).Call((object)(lenv.Parent.Parent.Parent.Bindings[1].Value))));
    }

    private object g33_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g36_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g53_char_comma_).Value).Call((object)(lenv.Parent.Parent.Parent.Parent.Bindings[1].Value))));
    }

    private object g36_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // The hop count is five here; adding or reordering a link means changing every later
        // Parent path by one.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g39_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g52_char_dbl_quote_).Value).Call((object)(lenv.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value))));
    }

    private object g39_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g42_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g51_char_open_paren_).Value).Call((object)(lenv.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value))));
    }

    private object g42_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // The seventh test uses char-close-paren?, seven hops up; the last predicate,
        // char-comment?, follows in g45.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g45_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g50_char_close_paren_).Value).Call((object)(lenv.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value))));
    }

    private object g45_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g48_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g49_char_comment_).Value).Call((object)(lenv.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[1].Value))));
    }

    /// <summary>
    /// Final link, with no predicate left to call.
    /// </summary>
    private object g48_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // Returns the char-comment? result if it is not false, otherwise false. The whole chain
        // yields false only when g24's input and all eight predicate answers were false.
        return !Lunula.Equal(lenv.Bindings[0].Value, false) ? lenv.Bindings[0].Value : false;
    }

    /// <summary>
    /// eof-object?: takes exactly one argument and delegates it to Lunula.IsEOFObject, whose result
    /// is returned directly without a trampoline.
    /// </summary>
    private object g18_eof_object_(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        return Lunula.IsEOFObject(lenv.Bindings[0].Value);
    }

    /// <summary>
    /// read-from-string: takes exactly one argument, the source later handed to open-input-string.
    /// </summary>
    private object g13_read_from_string(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // open-input-string is called first, and its bounced result goes through the trampoline to
        // the top-level read procedure. So read sees a port built from the argument, not the
        // argument itself.
        return new Lunula.Trampoline(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g14_read).Value),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g15_open_input_string).Value).Call((object)(lenv.Bindings[0].Value))));
    }

    /// <summary>
    /// peek-char: one required argument plus any number of optional ones; no upper limit is checked
    /// here.
    /// </summary>
    private object g8_peek_char(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 2);
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'peek-char'.  Expected at least 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // Arguments after the first are gathered into a list starting at index 1; with exactly one
        // argument no elements remain past that index.
        lenv.Bindings[1].Value = Lunula.ConsFromArray(args, 1);
        // arg-ref is called with the rest list and two 0.0 values. Its result becomes, through the
        // trampoline, the single argument of g9, which is closed over lenv so it can still see the
        // first argument.
        return new Lunula.Trampoline(new Lunula.Procedure("anonymous", lenv, g9_anonymous),Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g10_arg_ref).Value).Call((object)(lenv.Bindings[1].Value), (object)(0.0), (object)(0.0))));
    }

    private object g9_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        // Parent slot 0 is peek-char's first argument; the second value given to Lunula.PeekChar
        // is what arg-ref returned.
        return Lunula.PeekChar(lenv.Parent.Bindings[0].Value, lenv.Bindings[0].Value);
    }

    /// <summary>
    /// read-char: takes exactly one argument and passes it straight to Lunula.ReadChar; unlike
    /// peek-char it accepts no optional arguments and uses no trampoline.
    /// </summary>
    private object g5_read_char(Lunula.LexicalEnvironment penv, object[] args) {
        Lunula.LexicalEnvironment lenv = new Lunula.LexicalEnvironment(penv, 1);
        if(args.Length > 1) {
            throw new LunulaException("Too many arguments given to function 'read-char'.  Expected 1 but got " + args.Length.ToString());
        }
        if(args.Length < 1) {
            throw new LunulaException("Too few arguments given to function 'read-char'.  Expected 1 but got " + args.Length.ToString());
        }
        lenv.Bindings[0].Value = args[0];
        return Lunula.ReadChar(lenv.Bindings[0].Value);
    }
}
}
