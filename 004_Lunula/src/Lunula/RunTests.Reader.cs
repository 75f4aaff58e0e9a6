/*
 * Holds the character-level reader procedures of a Lisp-style reader, written as module methods
 * that take a parent LexicalEnvironment and an argument array. Each procedure first checks its
 * arity, then stores its arguments in numbered binding slots of a new environment. Values it needs
 * at once come from calls wrapped in Bounce. Tail calls are returned as Trampoline objects that
 * hold the target procedure and its arguments. Procedures such as read-list, read-pound and
 * read-comma first check or peek at a leading character, then pass it to an anonymous continuation
 * whose environment chain lets it reach the port in an outer slot.
 */
using Lunula;

namespace Lunula
{
public partial class g2143____test_run_tests_lun : LunulaModule
{
    /// <summary>
    /// One-argument continuation acting as an "or". It returns its argument unless that is false;
    /// otherwise it tail-calls g134_anonymous with the result of g135_eq_ comparing '\n' with slot
    /// 1 of the parent environment.
    /// </summary>
    object g131_anonymous(LexicalEnvironment penv, object[] args)
    {
        // Each call gets a fresh one-slot environment chained to the closure's environment, so the
        // argument never overwrites a binding from an earlier call.
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        // Every procedure here enforces an exact argument count and throws LunulaException on any
        // mismatch, before any slot is written.
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // Only the value false counts as false in these tests (Equal against false), so null, 0 or
        // an empty string are returned as true values.
        return ((object) (!Equal(env.Bindings[0].Value, false) ? env.Bindings[0].Value : new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g134_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g135_eq_).Value).Call(new object[] { '\n', env.Parent.Bindings[1].Value })) })));
    }
    /// <summary>
    /// Continuation that yields its argument when it is not false and the literal false otherwise,
    /// so in both cases the caller gets the argument unchanged.
    /// </summary>
    object g134_anonymous(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        return ((object) (!Equal(env.Bindings[0].Value, false) ? env.Bindings[0].Value : (object) false));
    }
    /// <summary>
    /// read-comma: checks that the next character on the port in slot 0 is ',', then peeks at the
    /// following character and tail-calls g123_anonymous with it.
    /// </summary>
    object g121_read_comma(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-comma'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-comma'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // The verification result is discarded; this call is made only for its reading of the ','
        // character.
        Bounce(((Procedure) ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[] { env.Bindings[0].Value, ',' }));
        // The peeked character is computed eagerly with Bounce because it is an argument, while
        // the continuation itself is deferred through a Trampoline.
        return ((object) new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g123_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g7_peek_char).Value).Call(new object[] { env.Bindings[0].Value })) }));
    }
    /// <summary>
    /// Continuation of read-comma that receives the character after ','. A non-eof character is
    /// tested with g124_char_at_, which chooses between two branch methods on the closure object.
    /// </summary>
    object g123_anonymous(LexicalEnvironment penv, object[] args)
    {
        ir closure = new ir();
        closure.axl = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        object result;
        // End of file is checked before g124_char_at_, so that test only ever sees a real
        // character.
        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
            result = !Equal(Bounce(((Procedure) ToplevelLookupBinding(g124_char_at_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.axm() : closure.axn();
        else
            result = new Trampoline((Procedure) ToplevelLookupBinding(g74_error).Value, new object[] { g69_read_pound, "unexpected eof while reading unquote (comma)" });
        return result;
    }
    /// <summary>
    /// read-quasiquote: checks for '`' and reads one datum. It returns the two-element list whose
    /// head is the g118_quasiquote symbol, e.g. input `x gives (quasiquote x).
    /// </summary>
    object g116_read_quasiquote(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-quasiquote'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-quasiquote'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        Bounce(((Procedure) ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[] { env.Bindings[0].Value, '`' }));
        // The inner cons of the datum with null builds a one-element list, with null as the empty
        // list. The outer cons puts the symbol in front; it is a tail call, so it is returned as a
        // Trampoline.
        return ((object) new Trampoline((Procedure) ToplevelLookupBinding(g59_cons).Value, new object[] { g118_quasiquote, Bounce(((Procedure) ToplevelLookupBinding(g59_cons).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g14_read).Value).Call(new object[] { env.Bindings[0].Value })), null })) }));
    }
    /// <summary>
    /// read-quote: same shape as read-quasiquote, but it checks for a single quote and uses the
    /// g113_quote symbol, so 'x becomes (quote x).
    /// </summary>
    object g111_read_quote(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-quote'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-quote'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        Bounce(((Procedure) ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[] { env.Bindings[0].Value, '\'' }));
        // The nested g14_read call recursively reads the whole following datum, which may itself
        // be a list or another quote form.
        return ((object) new Trampoline((Procedure) ToplevelLookupBinding(g59_cons).Value, new object[] { g113_quote, Bounce(((Procedure) ToplevelLookupBinding(g59_cons).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g14_read).Value).Call(new object[] { env.Bindings[0].Value })), null })) }));
    }
    /// <summary>
    /// read-list: slot 0 holds the port and slot 1 holds the loop procedure. The loop shares this
    /// environment, so it reaches the port through its parent's slot 0.
    /// </summary>
    object g94_read_list(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 2);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-list'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-list'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // The loop procedure is bound before '(' is checked, and it closes over this same
        // environment, so later calls can find the port and each other through the same slots.
        env.Bindings[1].Value = new Procedure("loop", env, new System.Func<LexicalEnvironment, object[], object>(this.g95_loop));
        Bounce(((Procedure) ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[] { env.Bindings[0].Value, '(' }));
        // The loop starts as a tail call with no arguments, once the opening paren has been read.
        return ((object) new Trampoline((Procedure) env.Bindings[1].Value, new object[] { }));
    }
    /// <summary>
    /// One step of reading list contents: peeks the next character into its own slot and dispatches
    /// on it. The tests run in order: eof, whitespace, comment start, close paren, dot, and finally
    /// anything else.
    /// </summary>
    object g95_loop(LexicalEnvironment penv, object[] args)
    {
        it closure = new it();
        closure.axo = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'loop'.  Expected 0 but got " + args.Length);
        if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'loop'.  Expected 0 but got " + args.Length);
        // The character is peeked, not read, so each branch method decides whether to consume it.
        closure.env.Bindings[0].Value = Bounce(((Procedure) ToplevelLookupBinding(g7_peek_char).Value).Call(new object[] { closure.env.Parent.Bindings[0].Value }));
        object result;
        // End of file inside a list ends in an error trampoline reporting a possibly unmatched
        // paren, rather than returning a partial list.
        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
        {
            if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g56_char_whitespace_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
            {
                if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g49_char_comment_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
                {
                    // The close paren is tested before the dot, and the dot test decides between
                    // two branches; any other character goes to the last branch method.
                    if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g50_char_close_paren_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
                        result = !Equal(Bounce(((Procedure) ToplevelLookupBinding(g100_char_dot_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.axs() : closure.axt();
                    else
                        result = closure.axr();
                }
                else
                    result = closure.axq();
            }
            else
                result = closure.axp();
        }
        else
            result = new Trampoline((Procedure) ToplevelLookupBinding(g74_error).Value, new object[] { g93_read_list, "unexpected eof while reading list (unmatched paren?)" });
        return result;
    }
    /// <summary>
    /// One-argument continuation that tests its argument with g102_char_numeric_ and runs one of
    /// two branch methods on the closure object.
    /// </summary>
    object g101_anonymous(LexicalEnvironment penv, object[] args)
    {
        iu closure = new iu();
        closure.axu = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        return ((object) (!Equal(Bounce(((Procedure) ToplevelLookupBinding(g102_char_numeric_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.axv() : closure.axw()));
    }
    /// <summary>
    /// Continuation that binds its argument in slot 0, skips whitespace, reads one character and
    /// returns the slot 0 value whatever the result of the character check.
    /// </summary>
    object g104_anonymous(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // The port sits three environment levels up (Parent.Parent.Parent slot 0), so this
        // procedure only works when created at that nesting depth.
        Bounce(((Procedure) ToplevelLookupBinding(g84_eat_whitespace).Value).Call(new object[] { env.Parent.Parent.Parent.Bindings[0].Value }));
        // g107_anonymous is called directly and forced with Bounce, so its check on the read
        // character completes before this procedure returns.
        Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g107_anonymous)).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g4_read_char).Value).Call(new object[] { env.Parent.Parent.Parent.Bindings[0].Value })) }));
        return ((object) env.Bindings[0].Value);
    }
    /// <summary>
    /// Receives the character just read. If g90_not of g50_char_close_paren_ is true, meaning it is
    /// not ')', a branch method runs; otherwise the result is false.
    /// </summary>
    object g107_anonymous(LexicalEnvironment penv, object[] args)
    {
        iv closure = new iv();
        closure.axx = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        return ((object) (!Equal(Bounce(((Procedure) ToplevelLookupBinding(g90_not).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g50_char_close_paren_).Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.axy() : (object) false));
    }
    /// <summary>
    /// read-char-verify: slot 0 is the port and slot 1 the expected character. It reads one
    /// character and tail-calls g89_anonymous to compare it with the expected one.
    /// </summary>
    object g88_read_char_verify(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
        if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        env.Bindings[1].Value = args[1];
        // The character is read, not peeked, so it is consumed whether or not it matches the
        // expected one.
        return ((object) new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g89_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g4_read_char).Value).Call(new object[] { env.Bindings[0].Value })) }));
    }
    /// <summary>
    /// Compares the character read with the expected character in the parent's slot 1 using
    /// g91_char__. A mismatch runs a branch method; a match yields false. For example, verifying
    /// '(' against input "(a" consumes '(' and returns false.
    /// </summary>
    object g89_anonymous(LexicalEnvironment penv, object[] args)
    {
        iw closure = new iw();
        closure.axz = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        return ((object) (!Equal(Bounce(((Procedure) ToplevelLookupBinding(g90_not).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g91_char__).Value).Call(new object[] { closure.env.Bindings[0].Value, closure.env.Parent.Bindings[1].Value })) })), false) ? closure.aya() : (object) false));
    }
    /// <summary>
    /// eat-whitespace: slot 0 is the port and slot 1 the peeked character. When that character is
    /// whitespace, a branch method runs; otherwise the result is false.
    /// </summary>
    object g85_eat_whitespace(LexicalEnvironment penv, object[] args)
    {
        ix closure = new ix();
        closure.ayb = this;
        closure.env = new LexicalEnvironment(penv, 2);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        // The next character is peeked into slot 1 so the branch method can reach it through the
        // shared environment.
        closure.env.Bindings[1].Value = Bounce(((Procedure) ToplevelLookupBinding(g7_peek_char).Value).Call(new object[] { closure.env.Bindings[0].Value }));
        // A non-whitespace character is only peeked here, so this procedure itself consumes
        // nothing when no whitespace is present.
        return ((object) (!Equal(Bounce(((Procedure) ToplevelLookupBinding(g56_char_whitespace_).Value).Call(new object[] { closure.env.Bindings[1].Value })), false) ? closure.ayc() : (object) false));
    }
    /// <summary>
    /// read-pound: checks for '#', then peeks the next character and tail-calls g73_anonymous,
    /// which dispatches on it.
    /// </summary>
    object g70_read_pound(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        Bounce(((Procedure) ToplevelLookupBinding(g72_read_char_verify).Value).Call(new object[] { env.Bindings[0].Value, '#' }));
        return ((object) new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g73_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g7_peek_char).Value).Call(new object[] { env.Bindings[0].Value })) }));
    }
    /// <summary>
    /// Dispatches on the character after '#'. At end of file it returns an error trampoline; a
    /// backslash runs one branch method and any other character runs the other.
    /// </summary>
    object g73_anonymous(LexicalEnvironment penv, object[] args)
    {
        iy closure = new iy();
        closure.ayd = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        object result;
        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false))
            result = !Equal(Bounce(((Procedure) ToplevelLookupBinding(g57_char_backslash_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false) ? closure.aye() : closure.ayf();
        else
            result = new Trampoline((Procedure) ToplevelLookupBinding(g74_error).Value, new object[] { g69_read_pound, "unexpected eof while reading character" });
        return result;
    }
    /// <summary>
    /// Maps a string argument to a boolean. It is compared with "t" first, giving true, then with
    /// "f", giving false; any other string goes to a branch method on the closure object.
    /// </summary>
    object g82_anonymous(LexicalEnvironment penv, object[] args)
    {
        iz closure = new iz();
        closure.ayg = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        object result;
        // g80_string__ is called with the literal first and the argument second. Its result is
        // tested against false, so a non-false result for "t" takes the outer else and returns
        // true.
        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "t", closure.env.Bindings[0].Value })), false))
        {
            if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "f", closure.env.Bindings[0].Value })), false))
                result = closure.ayh();
            else
                result = (object) false;
        }
        else
            result = (object) true;
        return result;
    }
    /// <summary>
    /// Continuation that passes 1 and the g77_list_length of its argument to g76__. A non-false
    /// result runs one branch method and false runs the other.
    /// </summary>
    object g75_anonymous(LexicalEnvironment penv, object[] args)
    {
        ja closure = new ja();
        closure.ayi = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        // Numbers are passed as doubles (1d), so list lengths are compared as double values here.
        return ((object) (!Equal(Bounce(((Procedure) ToplevelLookupBinding(g76__).Value).Call(new object[] { 1d, Bounce(((Procedure) ToplevelLookupBinding(g77_list_length).Value).Call(new object[] { closure.env.Bindings[0].Value })) })), false) ? closure.ayj() : closure.ayk()));
    }
    /// <summary>
    /// Maps a character name in its argument to a character by testing names in order: "tab" gives
    /// '\t', "space" gives ' ', "newline" gives '\n', "return" gives '\r' and "linefeed" gives
    /// '\n'.
    /// </summary>
    object g79_anonymous(LexicalEnvironment penv, object[] args)
    {
        jb closure = new jb();
        closure.ayl = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        object result;
        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "tab", closure.env.Bindings[0].Value })), false))
        {
            if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "space", closure.env.Bindings[0].Value })), false))
            {
                if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "newline", closure.env.Bindings[0].Value })), false))
                {
                    if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "return", closure.env.Bindings[0].Value })), false))
                    {
                        // Both "newline" and "linefeed" map to '\n'. When no name matches, g81__
                        // is applied to the length of the list in the parent's slot 0 and 1, and
                        // its result chooses between two branch methods.
                        if (Equal(Bounce(((Procedure) ToplevelLookupBinding(g80_string__).Value).Call(new object[] { "linefeed", closure.env.Bindings[0].Value })), false))
                            result = !Equal(Bounce(((Procedure) ToplevelLookupBinding(g81__).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g77_list_length).Value).Call(new object[] { closure.env.Parent.Bindings[0].Value })), 1d })), false) ? closure.ayn() : closure.aym();
                        else
                            result = (object) '\n';
                    }
                    else
                        result = (object) '\r';
                }
                else
                    result = (object) '\n';
            }
            else
                result = (object) ' ';
        }
        else
            result = (object) '\t';
        return result;
    }
    /// <summary>
    /// read-symbol-or-number: reads a run of token characters from the port, joins them into a
    /// string and passes that string through a chain of continuations.
    /// </summary>
    object g62_read_symbol_or_number(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // The inner calls run first: g20_read_tokens yields a character list, g67_list__string
        // turns it into a string, and that string is the argument of the g63_anonymous tail call.
        return ((object) new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g63_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g67_list__string).Value).Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g20_read_tokens).Value).Call(new object[] { env.Bindings[0].Value })) })) }));
    }
    /// <summary>
    /// Binds the token string in slot 0 and tail-calls g64_anonymous with the result of
    /// g66_string__number applied to that string.
    /// </summary>
    object g63_anonymous(LexicalEnvironment penv, object[] args)
    {
        LexicalEnvironment env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        env.Bindings[0].Value = args[0];
        // g64_anonymous's environment is nested inside this one, so it can reach both the
        // converted value in its own slot and the original string in its parent's slot 0.
        return ((object) new Trampoline(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(this.g64_anonymous)), new object[] { Bounce(((Procedure) ToplevelLookupBinding(g66_string__number).Value).Call(new object[] { env.Bindings[0].Value })) }));
    }
    /// <summary>
    /// Last step of read-symbol-or-number. It binds the converted value and returns whatever the
    /// closure's branch method gives, with that environment chain available to it.
    /// </summary>
    object g64_anonymous(LexicalEnvironment penv, object[] args)
    {
        jc closure = new jc();
        closure.ayo = this;
        closure.env = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        return ((object) closure.ayp());
    }
    /// <summary>
    /// read-tokens: slot 0 is the port and slot 1 the peeked character. It returns null, the empty
    /// list, when g24_anonymous reports a non-false result for the end-of-file test.
    /// </summary>
    object g21_read_tokens(LexicalEnvironment penv, object[] args)
    {
        jd closure = new jd();
        closure.ayq = this;
        closure.env = new LexicalEnvironment(penv, 2);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
        closure.env.Bindings[0].Value = args[0];
        closure.env.Bindings[1].Value = Bounce(((Procedure) ToplevelLookupBinding(g7_peek_char).Value).Call(new object[] { closure.env.Bindings[0].Value }));
        // The g24_anonymous procedure shares this environment, so it can see the port and the
        // peeked character in slots 0 and 1.
        Procedure eofTest = new Procedure("anonymous", closure.env, new System.Func<LexicalEnvironment, object[], object>(this.g24_anonymous));
        object result;
        // The eof-object? result is passed through g24_anonymous before testing. Only a false
        // result lets the backslash test choose between the two branch methods.
        if (Equal(Bounce(eofTest.Call(new object[] { Bounce(((Procedure) ToplevelLookupBinding(g17_eof_object_).Value).Call(new object[] { closure.env.Bindings[1].Value })) })), false))
            result = !Equal(Bounce(((Procedure) ToplevelLookupBinding(g57_char_backslash_).Value).Call(new object[] { closure.env.Bindings[1].Value })), false) ? closure.ayr() : closure.ays();
        else
            result = null;
        return result;
    }
}
}
