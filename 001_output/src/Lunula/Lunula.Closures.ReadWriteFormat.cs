/*
 * Closure bodies for a Scheme-style printer and format routine. They write #t, #f, (), ". ",
 * quoted strings with backslash escapes and #\ character names, handle escape sequences in a
 * format string, and test characters against fixed delimiters. Each nested class holds a
 * LexicalEnvironment and reaches outer variables by walking env.Parent a fixed number of levels,
 * then indexing Bindings, so both the depth and the slot number must match the scope the closure
 * was built in. Calls whose results are needed go through Lunula.Bounce; calls in tail position
 * come back unmade, as a pair of Symbol.TRAMPOLINE and a thunk. Error messages go to slot 23 of
 * the outermost scope along with g188_format or g180_write.
 */
namespace Lunula
{
  public partial class Lunula
  {
    private sealed partial class ef
    {
      /// <summary>
      /// Makes no call itself: it returns a TRAMPOLINE pair whose thunk applies slot 75 of the
      /// outermost scope to the enclosing scope's first binding.
      /// </summary>
      public object xd()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[75].Value).Call(env.Parent.Bindings[0].Value)));
        
      }
      
      /// <summary>
      /// Checks the remaining sequence in env.Bindings[0] by passing it through slot 63 and then
      /// slot 62. A false answer lets processing continue through a fresh anonymous procedure. Any
      /// other answer means the text ended inside an escape, and "Incomplete escape sequence" is
      /// reported.
      /// </summary>
      public object xe()
      {
        // Both inner calls are bounced here because their value decides the branch; a TRAMPOLINE
        // pair would never compare equal to false.
        object hh = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[62].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value))));
        // The continue branch is a lambda that is invoked at once, so its calls run now. Only the
        // error branch is deferred as a trampoline.
        return Lunula.Equal(hh, false) ? new System.Func<object>(() => {
          // The new procedure is built over env, the current scope, so xc.g189_anonymous can reach
          // this closure's bindings through its own parent chain.
          Procedure b = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(xc.g189_anonymous));
          // The value that slot 78 derives from the current sequence becomes the anonymous
          // procedure's single argument.
          return Lunula.Bounce(b.Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[78].Value).Call(env.Bindings[0].Value))));
        }
        ).Invoke() : Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(xc.g188_format, "Incomplete escape sequence")));
        
      }
      
      /// <summary>
      /// Emits one item and then continues a loop. Slot 26 extracts a value from env.Bindings[0],
      /// and slot 48 sends it to the enclosing scope's first binding. The loop procedure in the
      /// enclosing scope's second binding is then re-entered with slot 63 of the same sequence.
      /// </summary>
      public object xf()
      {
        // The output call is bounced and its result discarded. It must finish before the tail
        // call, or items would be emitted out of order.
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)), env.Parent.Bindings[0].Value));
        // The loop is re-entered through a trampoline, so long sequences do not grow the C# stack
        // with one frame per item.
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Bindings[1].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)), env.Bindings[1].Value)));
        
      }
      
      /// <summary>
      /// Reports "Incomplete escape sequence" like the error branch of xe, but calls slot 23
      /// directly instead of returning a trampoline.
      /// </summary>
      public object xh()
      {
        return ((Procedure)env.Parent.Parent.Parent.Bindings[23].Value).Call(xc.g188_format, "Incomplete escape sequence");
        
      }
      
    }
    
    /// <summary>
    /// Handles escape directives while walking a format string. The outermost shared procedures sit
    /// four parents up. The output target and the loop procedure are two parents up, in slots 0 and
    /// 1. The position and the argument list are one parent up, in slots 0 and 1. The directive
    /// character is in env.Bindings[0].
    /// </summary>
    private sealed class eg
    {
      public LexicalEnvironment env;
      /// <summary>
      /// Source of g188_format, the first argument of every error call made by this class.
      /// </summary>
      public Lunula xj;
      
      /// <summary>
      /// Consumes one argument. If slot 62 applied to the argument list is not false, there is
      /// nothing left to consume, and the error reported is "No value for escape sequence "
      /// followed by text that slots 44 and 20 derive from the directive. Otherwise slot 26 takes
      /// the value, slot 64 writes it to the output target, and the loop resumes at the position
      /// advanced by slot 77 with the list reduced by slot 63.
      /// </summary>
      public object xk()
      {
        object hh = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[62].Value).Call(env.Parent.Bindings[1].Value));
        // The error message is assembled eagerly by slot 76 inside the thunk, and only slot 23 is
        // left in tail position.
        return !Lunula.Equal(hh, false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(xj.g188_format, Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[76].Value).Call("No value for escape sequence ", Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(env.Bindings[0].Value))))))))) : new System.Func<object>(() => {
          // The write happens before the loop restarts. Its result hi is not used.
          object hi = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[64].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(env.Parent.Bindings[1].Value)), env.Parent.Parent.Bindings[0].Value));
          return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[77].Value).Call(env.Parent.Bindings[0].Value)), Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[63].Value).Call(env.Parent.Bindings[1].Value)))));
        }
        ).Invoke();
        
      }
      
      /// <summary>
      /// Same control flow as xk; only the output procedure differs (slot 66 instead of 64). Any
      /// change to one method's argument handling has to be mirrored in the other.
      /// </summary>
      public object xl()
      {
        object hh = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[62].Value).Call(env.Parent.Bindings[1].Value));
        return !Lunula.Equal(hh, false) ? Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(xj.g188_format, Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[76].Value).Call("No value for escape sequence ", Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(env.Bindings[0].Value))))))))) : new System.Func<object>(() => {
          object hi = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[66].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[26].Value).Call(env.Parent.Bindings[1].Value)), env.Parent.Parent.Bindings[0].Value));
          return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[77].Value).Call(env.Parent.Bindings[0].Value)), Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[63].Value).Call(env.Parent.Bindings[1].Value)))));
        }
        ).Invoke();
        
      }
      
      /// <summary>
      /// Emits output through slot 68 without consuming an argument. The loop resumes with the
      /// argument list unchanged and only the position advanced by slot 77.
      /// </summary>
      public object xm()
      {
        object hj = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[68].Value).Call(env.Parent.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[77].Value).Call(env.Parent.Bindings[0].Value)), env.Parent.Bindings[1].Value)));
        
      }
      
      /// <summary>
      /// Writes the literal character '~' to the output target. The argument list is left as it is,
      /// so this directive uses up no value.
      /// </summary>
      public object xn()
      {
        object hj = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[48].Value).Call('~', env.Parent.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[1].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[77].Value).Call(env.Parent.Bindings[0].Value)), env.Parent.Bindings[1].Value)));
        
      }
      
      /// <summary>
      /// Reached for a directive character with no handler. It reports "Unrecognized escape
      /// sequence " followed by the text slots 44 and 20 derive from the character, through a
      /// trampoline.
      /// </summary>
      public object xo()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Parent.Bindings[23].Value).Call(xj.g188_format, Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[76].Value).Call("Unrecognized escape sequence ", Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[20].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[44].Value).Call(env.Bindings[0].Value)))))))));
        
      }
    }

    
    /// <summary>
    /// Four one-step dispatchers with the same shape. Each tail-calls a procedure two scopes up,
    /// passing the value from the enclosing scope first and the local binding second. They differ
    /// only in the slot used: 51, 67, 48 or 66.
    /// </summary>
    private sealed class eh
    {
      public LexicalEnvironment env;

      public object xy()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
      }
      public object xz()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[67].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object ya()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[48].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object yb()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[66].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
    }
    
    /// <summary>
    /// Writes a single value once its kind has been chosen. The value is in the enclosing scope's
    /// first binding and the output target is in env.Bindings[0]. Most methods pass both on to a
    /// type-specific procedure two scopes up. yi, yn and yo write the fixed text "()", "#t" or "#f"
    /// with slot 64 instead.
    /// </summary>
    private sealed class ei
    {
      public LexicalEnvironment env;
      /// <summary>
      /// Source of g180_write, used only by yp to identify the caller in its error report.
      /// </summary>
      public Lunula yg;
      
      public object yh()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[65].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object yi()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[64].Value).Call("()", env.Bindings[0].Value)));
        
      }
      
      public object yj()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[50].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object yk()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[58].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object yl()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[52].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object ym()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[56].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
      
      public object yn()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[64].Value).Call("#t", env.Bindings[0].Value)));
        
      }
      
      public object yo()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[64].Value).Call("#f", env.Bindings[0].Value)));
        
      }
      
      /// <summary>
      /// Fallback when no case matched. The unwritable value fills the ~A directive of "Dont know
      /// how to write this: ~A".
      /// </summary>
      public object yp()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[23].Value).Call(yg.g180_write, "Dont know how to write this: ~A", env.Parent.Bindings[0].Value)));
        
      }
    }
    
    private sealed class ej
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// Writes a newline string through slot 51 and returns that call's result directly, without a
      /// trampoline.
      /// </summary>
      public object yz()
      {
        return ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("\n", env.Bindings[0].Value);
        
      }
      
    }
    
    private sealed class ek
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// Passes a procedure as a value: slot 60 receives both local bindings plus the procedure
      /// stored in slot 64. el calls the same routine with slot 66 instead, so one routine serves
      /// both output styles.
      /// </summary>
      public object za()
      {
        return ((Procedure)env.Parent.Bindings[60].Value).Call(env.Bindings[0].Value, env.Bindings[1].Value, env.Parent.Bindings[64].Value);
        
      }
    }
    
    private sealed class el
    {
      public LexicalEnvironment env;
      
      public object zb()
      {
        return ((Procedure)env.Parent.Bindings[60].Value).Call(env.Bindings[0].Value, env.Bindings[1].Value, env.Parent.Bindings[66].Value);
        
      }
    }
    
    private sealed class em
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// Writes the closing ")" to the output target held in the second local binding.
      /// </summary>
      public object zc()
      {
        return ((Procedure)env.Parent.Bindings[64].Value).Call(")", env.Bindings[1].Value);
        
      }
    }

    private sealed class en
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// One step of writing a sequence's elements. The element extracted by slot 26 is written by
      /// the writer in the enclosing scope's slot 2 to the target in slot 1. If the predicate in
      /// slot 30 accepts slot 62 applied to the rest (slot 63), a " " separator is written. The
      /// walker in slot 3 then continues with the rest.
      /// </summary>
      public object zd()
      {
        Procedure y = ((Procedure)env.Parent.Bindings[2].Value);
        // The element is written before the separator test runs, so the space lands after this
        // element and before the next, never at the start.
        object a = Lunula.Bounce(y.Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[26].Value).Call(env.Bindings[0].Value)), env.Parent.Bindings[1].Value));
        Procedure yu = ((Procedure)env.Parent.Parent.Bindings[30].Value);
        object hk = Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[62].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value))));
        // When the predicate answers false the branch yields false and writes nothing.
        object b = !Lunula.Equal(Lunula.Bounce(yu.Call(hk)), false) ? new System.Func<object>(() => Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[64].Value).Call(" ", env.Parent.Bindings[1].Value))
        ).Invoke() : false;
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Bindings[3].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[63].Value).Call(env.Bindings[0].Value)))));
        
      }
      
      public object ze()
      {
        // Hands slot 64 the empty string literal and the output target, in tail position.
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[64].Value).Call("", env.Parent.Bindings[1].Value)));
        
      }
      
      public object zf()
      {
        // ". " is written eagerly so that it comes before the value, which the element writer then
        // outputs in tail position.
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[64].Value).Call(". ", env.Parent.Bindings[1].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Bindings[2].Value).Call(env.Bindings[0].Value, env.Parent.Bindings[1].Value)));
        
      }
    }
    
    private sealed class eo
    {
      public LexicalEnvironment env;
      
      public object zk()
      {
        // Slot 59 converts the first local binding to text, which slot 51 then writes to the
        // target in the second binding. ep has the same shape, with slot 57 doing the conversion.
        return ((Procedure)env.Parent.Bindings[51].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Bindings[59].Value).Call(env.Bindings[0].Value)), env.Bindings[1].Value);
        
      }
    }
    
    private sealed class ep
    {
      public LexicalEnvironment env;
      
      public object zl()
      {
        return ((Procedure)env.Parent.Bindings[51].Value).Call(Lunula.Bounce(((Procedure)env.Parent.Bindings[57].Value).Call(env.Bindings[0].Value)), env.Bindings[1].Value);
        
      }
    }
    
    private sealed class eq
    {
      public LexicalEnvironment env;
      
      public object zm()
      {
        // Writes a double-quote character to the target in env.Bindings[0]; slot 48 takes a
        // character first and the target second.
        return ((Procedure)env.Parent.Parent.Bindings[48].Value).Call('"', env.Bindings[0].Value);
        
      }
    }
    
    private sealed class er
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// Escapes one string character. Each method writes a backslash first, bounced so that it is
      /// output first, then the escape letter in tail position. zt is the pass-through case and
      /// writes the character from env.Bindings[0] unchanged. The target is always the enclosing
      /// scope's first binding.
      /// </summary>
      public object zn()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('n', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zo()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('t', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zp()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('r', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zq()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('r', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zr()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zs()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('\\', env.Parent.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call('"', env.Parent.Bindings[0].Value)));
        
      }
      
      public object zt()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Parent.Bindings[48].Value).Call(env.Bindings[0].Value, env.Parent.Bindings[0].Value)));
        
      }
    }

    private sealed class es
    {
      public LexicalEnvironment env;

      /// <summary>
      /// Writes a named character literal as a fixed string, such as #\newline or #\tab, through
      /// slot 51 to the target in env.Bindings[0].
      /// </summary>
      public object aab()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\newline", env.Bindings[0].Value)));
      }
      public object aac()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\tab", env.Bindings[0].Value)));
        
      }
      
      public object aad()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\space", env.Bindings[0].Value)));
        
      }
      
      public object aae()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\return", env.Bindings[0].Value)));
        
      }
      
      public object aaf()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\linefeed", env.Bindings[0].Value)));
        
      }
      
      /// <summary>
      /// Generic character case: the "#\" prefix is written eagerly, then the character itself from
      /// the enclosing scope follows through slot 48.
      /// </summary>
      public object aag()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[51].Value).Call("#\\", env.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[48].Value).Call(env.Parent.Bindings[0].Value, env.Bindings[0].Value)));
        
      }
    }
    
    private sealed class et
    {
      public LexicalEnvironment env;

      /// <summary>
      /// The only method in this class that calls nothing. It hands back the second local binding
      /// as the result.
      /// </summary>
      public object aan()
      {
        return env.Bindings[1].Value;
      }
      public object aao()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[32].Value).Call(env.Bindings[0].Value)));
        
      }
      
      /// <summary>
      /// Makes a call whose result is discarded (slot 0), then tail-calls slot 4 on the same value.
      /// aaq follows the same order, with slot 33 as its first step.
      /// </summary>
      public object aap()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[0].Value).Call(env.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[4].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aaq()
      {
        object a = Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[33].Value).Call(env.Bindings[0].Value));
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[4].Value).Call(env.Bindings[0].Value)));
        
      }
      
      /// <summary>
      /// Like aao, aas, aat, aau, aav and aaw, this only forwards env.Bindings[0] to one procedure
      /// two scopes up through a trampoline; the slot number is the only difference.
      /// </summary>
      public object aar()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[36].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aas()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[37].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aat()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[38].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aau()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[41].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aav()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[21].Value).Call(env.Bindings[0].Value)));
        
      }
      
      public object aaw()
      {
        return Cons.MakeCons(Symbol.TRAMPOLINE, new System.Func<object>(() => ((Procedure)env.Parent.Parent.Bindings[17].Value).Call(env.Bindings[0].Value)));
        
      }
    }

    private sealed class eu
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// Builds a set of whitespace characters with slot 44 and asks slot 43 to compare the local
      /// character against it. The result is returned without a trampoline.
      /// </summary>
      public object abg()
      {
        return ((Procedure)env.Parent.Bindings[43].Value).Call(env.Bindings[0].Value, Lunula.Bounce(((Procedure)env.Parent.Bindings[44].Value).Call('\t', ' ', '\n', '\r', '\n')));
        
      }
    }
    
    private sealed class ev
    {
      public LexicalEnvironment env;
      
      /// <summary>
      /// ev through ff share one shape: slot 40 of the enclosing scope compares the local character
      /// with one fixed delimiter (here '.'), and its result comes back directly. Each class
      /// differs only in that character.
      /// </summary>
      public object abh()
      {
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '.');
        
      }
    }
    
    private sealed class ew
    {
      public LexicalEnvironment env;
      
      public object abi()
      {
        // Compares the local character with '#'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '#');
        
      }
    }
    
    private sealed class ex
    {
      public LexicalEnvironment env;
      
      public object abj()
      {
        // Compares the local character with '"'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '"');
        
      }
    }
    
    private sealed class ey
    {
      public LexicalEnvironment env;
      
      public object abk()
      {
        // Compares the local character with ')'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, ')');
        
      }
    }
    
    private sealed class ez
    {
      public LexicalEnvironment env;
      
      public object abl()
      {
        // Compares the local character with '('.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '(');
        
      }
    }
    
    private sealed class fa
    {
      public LexicalEnvironment env;
      
      public object abm()
      {
        // Compares the local character with ','.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, ',');
        
      }
    }
    
    private sealed class fb
    {
      public LexicalEnvironment env;
      
      public object abn()
      {
        // Compares the local character with '@'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '@');
        
      }
    }
    
    private sealed class fc
    {
      public LexicalEnvironment env;
      
      public object abo()
      {
        // Compares the local character with the backquote '`'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '`');
        
      }
    }
    
    private sealed class fd
    {
      public LexicalEnvironment env;
      
      public object abp()
      {
        // Compares the local character with the single quote '\''.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '\'');
        
      }
    }
    
    private sealed class fe
    {
      public LexicalEnvironment env;
      
      public object abq()
      {
        // Compares the local character with ';'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, ';');
        
      }
    }
    
    private sealed class ff
    {
      public LexicalEnvironment env;
      
      public object abr()
      {
        // Compares the local character with the backslash '\\'.
        return ((Procedure)env.Parent.Bindings[40].Value).Call(env.Bindings[0].Value, '\\');
        
      }
    }
  }
}
