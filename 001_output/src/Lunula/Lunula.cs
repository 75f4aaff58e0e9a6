/*
 * Static helpers give the language runtime its ports, string and list conversions, procedure
 * application and a trampoline loop. Every value passes as object: numbers are boxed doubles,
 * lists are Cons chains ending in null, and strings, chars and symbols are their own types. Input
 * ports are wrapped in PeekableTextReaderAdapter so ReadChar and PeekChar can read them, and
 * output ports are plain TextWriters. Operations with no useful result return Void.TheVoidValue,
 * and end of input is reported as EOF.TheEOFValue.
 */
using System;
using System.IO;

#pragma warning disable 109

namespace Lunula {
  public partial class Lunula {
    static Func<object> ga;
    static Func<object> gb;
    static Func<object> gc;
    static Func<object> gd;
    static Func<object> ge;
    static Func<object> gf;
    static Func<object> gg;
    static Func<object> gh;
    static Func<object> gi;
    static Func<object> gj;
    static Func<object> gk;
    static Func<object> gl;
    static Func<object> gm;
    static Func<object> gn;
    static Func<object> go;
    static Func<object> gp;
    static Func<object> gq;
    static Func<object> gr;
    static Func<object> gs;
    static Func<object> gt;
    static Func<object> gu;
    static Func<object> gv;
    static Func<object> gw;
    static Func<object> gx;
    static Func<object> gy;
    static Func<object> gz;
    static Func<object> ha;
    static Func<object> hb;
    static Func<object> hc;
    static Func<object> hd;
    static Func<object> he;
    static Func<object> hf;
    static Func<object> hg;
    static Func<object> hh;
    static Func<object> hi;
    static Func<object> hj;
    static Func<object> hk;
    static Func<object> hl;
    static Func<object> hm;
    static Func<object> hn;
    static Func<object> ho;
    static Func<object> hp;
    static Func<object> hq;
    static Func<object> hr;
    static Func<object> hs;

    /// <summary>
    /// Writes collect in memory; pass the same object to GetOutputString to read them back.
    /// </summary>
    static object OpenOutputString() {
      return new StringWriter();
    }
    static object OpenInputString(object str) {
      return new PeekableTextReaderAdapter(new StringReader(((string)str)));
    }
    static object GetOutputString(object port) {
      return (((StringWriter)port)).ToString();
    }
    static object OpenFileInputPort(object fileName) {
      return new PeekableTextReaderAdapter(new StreamReader(((string)fileName)));
    }
    static object CloseInputPort(object inPort) {
      (((PeekableTextReaderAdapter)inPort)).Close();
      return Void.TheVoidValue;
    }
    static object StringAppend(object a, object b) {
      return ((string)a)+((string)b);
    }
    static object GetStdOut() {
      return Console.Out;
    }
    static object GetStdIn() {
      return new PeekableTextReaderAdapter(Console.In);
    }
    static object GetStdError() {
      return Console.Error;
    }
    static object SymbolToString(object symbol) {
      return ((Symbol)symbol).Name;
    }
    /// <summary>
    /// The argument must be a boxed double, and the invariant culture makes 2.5 print as "2.5"
    /// whatever the machine locale is.
    /// </summary>
    static object NumberToString(object number) {
      return ((double)number).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
    static object WriteChar(object c, object port) {
      (((TextWriter)port)).Write(((char)c));
      return Void.TheVoidValue;
    }
    static object WriteString(object s, object port) {
      (((TextWriter)port)).Write(((string)s));
      return Void.TheVoidValue;
    }
    static object FlushOutput(object port) {
      (((TextWriter)port)).Flush();
      return Void.TheVoidValue;
    }
    public static object IsEOFObject(object thing) {
      return thing is EOF;
    }
    static object ReadChar(object port) {
      // Read gives -1 at end of input, which becomes the EOF value; any other code is boxed as a
      // char.
      int c = (((PeekableTextReaderAdapter)port)).Read();
      return c ==-1?EOF.TheEOFValue:(object)((char)c);
    }
    static object PeekChar(object port, object skip) {
      // Numbers arrive as doubles, so skip is cast to int, which truncates a value such as 1.7 to
      // 1.
      int c = (((PeekableTextReaderAdapter)port)).Peek(((int)(double)skip));
      return c ==-1?EOF.TheEOFValue:(object)((char)c);
    }
    static object StringToList(object instr) {
      String s = ((string)instr);
      object list = null;
      char c;
      // Each char is prepended, so the chain comes out reversed and Reverse restores the order:
      // "ab" builds (b a), then returns (a b).
      for(int i=0;i<s.Length;list=Cons.MakeCons(c,list),i++){
        c=s[i];
      }
      return Cons.Reverse(list);
    }
    static object ListToString(object list) {
      string outstr = "";
      // Walks until the null terminator, and every car must be a boxed char or the cast throws.
      for (; list != null; list=Cons.Cdr(list)) {
        outstr=outstr + ((char)Cons.Car(list));
      }
      return outstr;
    }
    static object StringToSymbol(object objstr) {
      return Symbol.Intern(((string)objstr));
    }
    static object StringToNumber(object objstr) {
      try {
        // A malformed string yields false rather than a number, while a null argument still throws
        // ArgumentNullException.
        return double.Parse((string)objstr, System.Globalization.CultureInfo.InvariantCulture);
      } catch (FormatException) {
        return false;
      }
    }
    /// <summary>
    /// Null equals only null; otherwise the result comes from the first argument's type's Equals.
    /// </summary>
    static bool Equal(Object a, Object b) {
      if (a==null&&b==null)
      return true;
      else if (a==null||b==null)
      return false;
      else {
        bool res = a.Equals(b);
        return res;
      }
    }
    /// <summary>
    /// Takes elements from startIndex to the end, and reverses the prepended chain to keep the
    /// array order.
    /// </summary>
    static Object ConsFromArray(Object[] array, int startIndex) {
      Object list=null;
      for (int i = startIndex; i < array.Length; i++) {
        list = Cons.MakeCons(array[i], list);
      }
      return Cons.Reverse(list);
    }
    static object Apply(object fun, object parms) {
      // The Cons argument list is flattened to an array to match the Call signature.
      return (((Procedure)fun)).Call((Cons.ToObjectArray(parms)));
    }
    static object Fail(object msg) {
      // Declared to return object so it fits where a value is expected, though it always throws.
      throw new LunulaException(msg.ToString());
    }
    /// <summary>
    /// A Cons whose car is Symbol.TRAMPOLINE carries a Func in its cdr, and calling it gives the
    /// next value; the loop repeats until a value of any other form comes back, and that value is
    /// returned.
    /// </summary>
    static object Bounce(object retval) {
      while (true) {
        // The null check on the car stops Equals from being called on null.
        if (retval is Cons && Cons.Car(retval) != null && Cons.Car(retval).Equals(Symbol.TRAMPOLINE)) {
          retval = ((Func<object>)(Cons.Cdr(retval)))();
        }else {
          return retval;
        }
      }
    }
  }
}
