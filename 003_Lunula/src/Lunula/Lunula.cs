/*
 * Implements the language's built-in operations as static methods over untyped object values.
 * Numbers are doubles, vectors are object arrays, hash tables are object dictionaries, the empty
 * list is null, and ports wrap text readers and writers. Operations that produce no useful result
 * return the shared Void value. Top-level variables live in one static dictionary of Binding
 * objects that all callers share. Bounce runs trampolined calls until a plain value appears, and
 * CatchError relies on it so that errors raised during those calls reach the handler.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;
using System.Collections.Generic;

#pragma warning disable 162 //Unrechable code detected.
namespace Lunula {
    public partial class Lunula {
public static Cons MakeCons(object car, object cdr) {
    return Cons.MakeCons(car, cdr);
}
public static object MakeVector(object listOfItems) {
    return Cons.ToObjectArray(listOfItems);
}
public static object VectorRef(object vector, object index) {
    // The index arrives as a double and the cast truncates it toward zero, so 2.9 reads element 2.
    // An index outside the array throws IndexOutOfRangeException.
    return ((object[])vector)[(int)((double)index)];
}
public static object VectorSet(object vector, object index, object value) {
    ((object[])vector)[(int)((double)index)] = value;
    return Void.TheVoidValue;
}
public static object VectorLength(object vector) {
    // Lengths are returned as doubles because IsNumber recognises only double as a number.
    return (double)((object[])vector).Length;
}
public static object IsVector(object x) {
    return (x is object[]);
}
public static object MakeHashTable() {
            // Keys are matched through their own Equals and GetHashCode, so boxed doubles and
            // strings match by value.
            return new Dictionary<object, object>();
}
public static object HashSet(object table, object key, object value) {
    ((Dictionary<object, object>)table)[key] = value;
return Void.TheVoidValue;
}
public static object HashRemove(object table, object key) {
    ((Dictionary<object, object>)table).Remove(key);
    return Void.TheVoidValue;
}
public static object IsString(object x) {
    return (x is string);
}
public static object StringEquals(object a, object b) {
    return ((string)a).Equals((string)b);
}
public static object StringLength(object x) {
    return (double)((string)x).Length;
}
public static object IsBoolean(object x) {
    return (x is bool);
}
public static object BooleanEquals(object a, object b) {
    return ((bool)a) == ((bool)b);
}
public static object IsChar(object x) {
    return (x is char);
}
public static object CharEquals(object a, object b) {
    return ((char)a) == ((char)b);
}
public static object IsCharAlphabetic(object ch) {
    return Char.IsLetter((char)ch);
}
public static object IsCharNumeric(object ch) {
    return Char.IsDigit((char)ch);
}
public static object IsSymbol(object x) {
    return (x is Symbol);
}
public static object SymbolEquals(object a, object b) {
    // Both arguments are cast to Symbol, which throws for non-symbols. The casts back to object
    // force a reference comparison, so two symbols are equal only when they are the same instance.
    return ((object)(Symbol)a) == ((object)(Symbol)b);
}
public static object IsVoid(object x) {
    return (x is Void);
}
public static readonly object Nouvalue = Void.TheVoidValue;
public static object MakeVoid() {
    return Void.TheVoidValue;
}
private static System.Func<LexicalEnvironment, object[], object> kt;
public static object IsProcedure(object x) {
    return (x is Procedure);
}
public static object GetProcedureName(object proc) {
    return ((Procedure)proc).Name;
}
public static object Apply(object fun, object argsList) {
    return ((Procedure)fun).Call(Cons.ToObjectArray(argsList));
}
private static System.Func<object> ku;
public static Dictionary<Symbol, Binding> toplevelEnv = new Dictionary<Symbol, Binding>() {
    { Symbol.Intern("@apply"), new Binding() { Name = Symbol.Intern("@apply"), Value = new Procedure("@apply", null, (env2, parms) => Apply(parms[0], parms[1])) } } };
/// <summary>
/// An unknown name gets an empty Binding, so callers can hold a binding before the name is defined.
/// ToplevelDefine later fills in that same object.
/// </summary>
public static Binding ToplevelLookupBinding(Symbol name) {
    Binding binding;
    if(!toplevelEnv.TryGetValue(name, out binding))
        toplevelEnv[name] = binding = new Binding() { Name = name };
    return binding;
}
public static object ToplevelIsDefined(object name) {
    Binding binding;
    if (!toplevelEnv.TryGetValue((Symbol)name, out binding)) return false;
    // A binding made by ToplevelLookupBinding may have no value yet. A SymbolNotFoundException
    // thrown while reading Value is therefore treated as "not defined".
    try { var value = binding.Value; return true; } catch (SymbolNotFoundException) { return false; }
}
public static object ToplevelLookup(object name) {
    // A name that never received a binding throws KeyNotFoundException from the indexer.
    return toplevelEnv[(Symbol)name].Value;
}
public static object ToplevelDefine(object name, object value) {
    // The existing Binding is updated in place rather than replaced, so code that captured it
    // through ToplevelLookupBinding sees the new value.
    if(toplevelEnv.ContainsKey((Symbol)name))
        toplevelEnv[(Symbol)name].Value = value;
    else
         toplevelEnv[(Symbol)name] = new Binding() { Name = (Symbol)name, Value = value };
    return Void.TheVoidValue;
}
private static System.Func<object> kv;
public static object IsCons(object x) {
    return (x is Cons);
}
private static System.Func<object> kw;
public static object IsNull(object x) {
    // The empty list is represented by null, which is how StringToList and ConsFromArray end their
    // lists.
    return (x == null);
}
private static System.Func<object> kx;
public static object IsNumber(object x) {
    return (x is double);
}
public static object NumberEqual(object a, object b) {
    return ((double)a) == ((double)b);
}
public static object NumberGreaterThan(object a, object b) {
    return (double)a > (double)b;
}
public static object NumberGreaterThanAndEqual(object a, object b) {
    return ((double)a) >= ((double)b);
}
public static object NumberLessThan(object a, object b) {
    return (double)a < (double)b;
}
public static object NumberLessThanAndEqual(object a, object b) {
    return ((double)a) <= ((double)b);
}
public static object TwoArgPlus(object a, object b) {
    return ((double)a) + ((double)b);
}
public static object TwoArgMinus(object a, object b) {
    return ((double)a) - ((double)b);
}
public static object TwoArgMultiply(object a, object b) {
    return ((double)a) * ((double)b);
}
public static object TwoArgDivide(object a, object b) {
    // Dividing by zero follows double arithmetic and gives infinity or NaN instead of throwing.
    return ((double)a) / ((double)b);
}
private static System.Func<object> ky;

        public static object NativeCall(
            object funName,
            object args) {
            // The last dotted segment is the method and the rest is the type, so
            // "Console.WriteLine" gives type "Console" and method "WriteLine". A name without a
            // dot looks in Lunula.Lunula.
            var parts = ((string)funName).Split(new[] { '.' });
            var typeName = "Lunula.Lunula";
            var funNameActual = (string)funName;

            if(parts.Length > 1) {
                typeName = String.Join(".", parts.Take(parts.Length - 1).ToArray());
                funNameActual = parts[parts.Length - 1];
            }

            var type = Type.GetType(typeName);
            // If the name does not resolve as given, the lookup retries inside the Lunula
            // namespace and then as a nested class of Lunula. For "Foo.Bar" it tries "Foo",
            // "Lunula.Foo" and "Lunula.Lunula+Foo".
            if(type == null) type = Type.GetType("Lunula." + typeName);
            if(type == null) type = Type.GetType("Lunula.Lunula+" + typeName);
            var method = type.GetMethod(funNameActual);
            // Invoke gets a null target, so only static methods can be called. The argument list
            // becomes the parameter array in list order.
            return method.Invoke(null, Cons.ToObjectArray(args));
        }
private static System.Func<object> kz;
public static object OpenOutputString() {
            return new StringWriter();
}
private static System.Func<object> la;
public static object OpenInputString(object str) {
            // String input is wrapped in the same adapter as file and console input, so ReadChar
            // and PeekChar can cast every input port to one type.
            return new PeekableTextReaderAdapter(
                new StringReader((string)str));
}

private static System.Func<object> lb;
public static object GetOutputString(object port) {
            // The port must be the StringWriter made by OpenOutputString. The result is everything
            // written to it so far.
            return ((StringWriter)port).ToString();
}

private static System.Func<object> lc;
public static object OpenFileInputPort(object fileName) {
            return new PeekableTextReaderAdapter(new StreamReader((string)fileName));
}
private static System.Func<object> ld;
public static object OpenFileOutputPort(object fileName) {
    return new StreamWriter((string)fileName);
}
private static System.Func<object> le;
public static object CloseInputPort(object port) {
    ((PeekableTextReaderAdapter)port).Close();
    return Void.TheVoidValue;
}
private static System.Func<object> lf;
public static object CloseOutputPort(object port) {
    ((StreamWriter)port).Close();
    return Void.TheVoidValue;
}
private static System.Func<object> lg;
public static object StringAppend(object a, object b) {
    return (string)a + (string)b;
}
private static System.Func<object> lh;
public static object GetStdOut() {
    return Console.Out;
}
private static System.Func<object> li;
static PeekableTextReaderAdapter stdIn;
public static object GetStdIn() {
            // The adapter is created on first use and cached, so every call returns the same
            // object over Console.In.
            return stdIn ?? (stdIn = new PeekableTextReaderAdapter(Console.In));
}
private static System.Func<object> lj;
public static object GetStdError() {
    return Console.Error;
}
private static System.Func<object> lk;
public static object SymbolToString(object symbol) {
            return ((Symbol)symbol).Name;
}
private static System.Func<object> ll;
public static object NumberToString(object number) {
    // The invariant culture keeps the output culture-independent, so 1.5 prints as "1.5" and never
    // "1,5".
    return ((double)number).ToString(System.Globalization.CultureInfo.InvariantCulture);
}
private static System.Func<object> lm;
public static object WriteChar(object c, object port) {
    ((TextWriter)port).Write((char)c);
    return Void.TheVoidValue;
}
private static System.Func<object> ln;
public static object WriteString(object s, object port) {
    ((TextWriter)port).Write((string)s);
    return Void.TheVoidValue;
}
private static System.Func<object> lo;
public static object FlushOutput(object port) {
    ((TextWriter)port).Flush();
    return Void.TheVoidValue;
}
private static System.Func<object> lp;
public static object Exit(object code) {
    // The exit code is truncated from a double. The return after Environment.Exit is never
    // reached, which is why warning 162 is disabled.
    System.Environment.Exit((int)((double)code));
    return Void.TheVoidValue;
}
private static System.Func<object> lq;
public static object StaticToString(object thing) {
            return thing.ToString();
}
private static System.Func<object> lr;
public static object HashRef(
            object table,
            object key,
            object failureResult) {
            object result;

            // A missing key returns the caller's failureResult instead of throwing.
            if(((Dictionary<object, object>)table).TryGetValue(key, out result))
                return result;
            
            return failureResult;
}
private static System.Func<object> ls;
public static object IsEOFObject(object thing) {
            return thing is EOF;
}
private static System.Func<object> lt;
public static object ReadChar(object port) {
            var reader = ((PeekableTextReaderAdapter)port);
            var character = reader.Read();
            // Read returns -1 at end of input, and that is mapped to the EOF singleton so
            // IsEOFObject can detect it.
            if(character == -1) return EOF.TheEOFValue;
            else return (char)character;
}
private static System.Func<object> lu;
public static object PeekChar(object port, object skip) {
            var reader = ((PeekableTextReaderAdapter)port);
            // skip is truncated from a double before being passed as the lookahead offset. -1
            // again means end of input.
            var character = reader.Peek((int)(double)skip);
            if(character == -1) return EOF.TheEOFValue;
            else return (char)character;
}
private static System.Func<object> lv;
public static object StringToList(object instr) {
            var s = (string)instr;
            object result = null;
            foreach(char c in s) {
                // Consing onto the front builds the list backwards, and one Reverse puts it in
                // order: "ab" becomes ('b' 'a') and then ('a' 'b'). An empty string gives null.
                result = Cons.MakeCons(c, result);
            }

            return Cons.Reverse(result);
}
private static System.Func<object> lw;
public static object ListToString(object list) {
            var s = "";
            while(list != null) {
                // Every element must be a char, or the cast throws. Each step builds a new string.
                s = s + (char)Cons.Car(list);
                list = Cons.Cdr(list);
            }
            return s;
}
private static System.Func<object> lx;
public static object StringToSymbol(object objstr) {
            return Symbol.Intern((string)objstr);
}
private static System.Func<object> ly;
public static object StringToNumber(object objstr) {
            try {
                // Parsing uses the invariant culture to match NumberToString, so "1.5"
                // round-trips.
                return Double.Parse((string)objstr, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch(FormatException) {
                // Text that is not a number yields false rather than an exception, which lets
                // callers test the result.
                return false;
            }
}
private static System.Func<object> lz;

        /// <summary>
        /// Two nulls are equal, and a single null is not. Otherwise the virtual Equals is used, so
        /// two boxed doubles 1.0 compare equal.
        /// </summary>
        public static bool Equal(object a, object b) {
            if(a == null && b == null) return true;
            else if(a == null || b == null) return false;
            else {
                var result = a.Equals(b);
                return result;
            }
        }

        /// <summary>
        /// Only elements from startIndex onward are taken: [a, b, c] with 1 gives (b c), and a
        /// startIndex at or past the end gives null.
        /// </summary>
        public static object ConsFromArray(object[] array, int startIndex) {
            object list = null;

            for(var i = startIndex; i < array.Length; ++i) {
                list = Cons.MakeCons(array[i], list);
            }

            return Cons.Reverse(list);
        }
private static System.Func<object> ma;
public static object Fail(object msg) {
    // The message is the ToString of whatever value was passed, so non-string values can be
    // reported.
    throw new LunulaException(msg.ToString());
}

        public static object CatchError(object fun, object handlerFun) {
            try {
                // fun's result is bounced inside the try, so errors thrown while later trampoline
                // steps run are also caught. The handler receives only the exception's message
                // string.
                return Lunula.Bounce(((Procedure)fun).Call(new object[0]));
            }
            catch(Exception ex) {
                return Lunula.Bounce(((Procedure)handlerFun).Call(new object[] { ex.Message }));
            }
        }
private static System.Func<object> mb;

        public static object Bounce(object retval) {
            while(true) {
                // Two trampoline forms are recognised. One is a cons whose car is
                // Symbol.TRAMPOLINE and whose cdr is a Func<object> thunk to call. The other is a
                // Trampoline object holding a procedure and its arguments. The loop continues
                // until neither form is present, which keeps chained calls from growing the stack.
                if(((retval is Cons) && (Cons.Car(retval) != null) && (Cons.Car(retval).Equals(Symbol.TRAMPOLINE)) && (Cons.Cdr(retval) is System.Func<object>))) {
                    retval = ((System.Func<object>)Cons.Cdr(retval))();
                }
                else if(retval is Trampoline) {
                    retval = ((Trampoline)retval).Procedure.Call(((Trampoline)retval).Args);
                }
                else {
                    return retval;
                }
            }
        }
        /// <summary>
        /// Holds one pending call, a procedure and its arguments, which Bounce performs when it
        /// meets the object.
        /// </summary>
        public class Trampoline {
            public Procedure Procedure;
            public object[] Args;
            public Trampoline(Procedure procedure, params object[] args) {
                Procedure = procedure;
                Args = args;
            }
        }
private static System.Func<object> mc;
private static System.Func<object> md;
private static System.Func<object> me;
private static System.Func<object> mf;
private static System.Func<object> mg;
private static System.Func<object> mh;
private static System.Func<object> mi;
private static System.Func<object> mj;
private static System.Func<object> mk;
private static System.Func<object> ml;
private static System.Func<object> mm;
private static System.Func<object> mn;
private static System.Func<object> mo;
private static System.Func<object> mp;
private static System.Func<object> mq;
}}
