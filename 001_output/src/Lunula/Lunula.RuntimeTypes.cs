/*
 * Defines the runtime values an interpreter nested in Lunula works with: a reader that can look
 * ahead, interned symbols, cons cells with null as the empty list, environment frames of bindings,
 * callable procedures, and single-instance markers for void, unbound and end of input. A Procedure
 * pairs a delegate with the environment it was built with and hands that environment back on every
 * Call. The Cons list helpers all walk through Car and Cdr, so a tail that is neither a Cons nor
 * null raises LunulaException partway through. Symbols created through Intern share one static
 * table, so equal names give one instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Lunula
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public partial class Lunula
    {
        public class PeekableTextReaderAdapter
        {
            TextReader reader;
            /// <summary>
            /// Characters that Peek has read ahead but that have not yet been consumed. Read drains
            /// this list before touching the underlying reader, so peeking never loses input.
            /// </summary>
            List<int> queue = new List<int> ();
            public PeekableTextReaderAdapter (TextReader reader)
            {
                this.reader = reader;
            }
            public void Close ()
            {
                reader.Close ();
            }
            /// <summary>
            /// Reads into the queue until it holds n + 1 entries, then returns entry n without
            /// consuming it. For example, Peek(2) on an empty queue reads three characters and
            /// returns the third. Once the reader is exhausted, its -1 results are queued like any
            /// other value.
            /// </summary>
            public int Peek (int n)
            {
                while (queue.Count < n + 1)
                    queue.Add (reader.Read ());
                return queue [n];
            }
            public int Read ()
            {
                // Queued lookahead is handed out first, in the order it was read, so Read returns
                // exactly the characters Peek reported.
                if (queue.Count > 0) {
                    var z = queue [0];
                    queue.RemoveAt (0);
                    return z;
                } else
                    return reader.Read ();
            }
        }

        public class Void
        {
            /// <summary>
            /// The constructor is private, so TheVoidValue is the only instance. SetCar and SetCdr
            /// return it as their result.
            /// </summary>
            Void ()
            {
            }

            public static Void TheVoidValue = new Void ();
        }

        public class Symbol
        {
            string name;

            public string Name {
                get {
                    return name;
                }
            }

            Symbol (string name)
            {
                this.name = name;
            }

            /// <summary>
            /// Shared by every Symbol. Because Intern is the only way to create one, two symbols
            /// with the same name are the same object.
            /// </summary>
            static Dictionary<string, Symbol> internedSymbols = new Dictionary<string,Symbol> ();

            public static Symbol Intern (string name)
            {
                Symbol ret;
                if (internedSymbols.TryGetValue (name, out ret)) {
                    return ret;
                } else {
                    ret = new Symbol (name);
                    internedSymbols [name] = ret;
                    return ret;
                }
            }

            public override string ToString ()
            {
                return "SYM:" + name.ToString ();
            }

            public static Symbol TRAMPOLINE = Intern ("__trampoline__");
            public static Symbol CURRENT_FUNCTION = Intern ("#__function__");
        }

        public class Cons
        {
            object car;
            object cdr;

            public Cons () { }
            public Cons (object car, object cdr) { this.car = car; this.cdr = cdr; }

            public static Cons MakeCons (object car, object cdr)
            {
                return new Cons () { car = car, cdr = cdr };
            }

            /// <summary>
            /// Car of null returns null instead of failing, so the empty list can be taken apart
            /// like a cell. Any other non-Cons argument throws. Cdr follows the same rule.
            /// </summary>
            public static object Car (object cons)
            {
                if (cons is Cons)
                    return ((Cons)cons).car;
                else if (cons == null)
                    return cons;
                else
                    throw new LunulaException (string.Format ("object {0} is not a cons", cons));
            }

            public static object Cdr (object cons)
            {
                if (cons is Cons)
                    return ((Cons)cons).cdr;
                else if (cons == null)
                    return cons;
                else
                    throw new LunulaException (string.Format ("object {0} is not a cons", cons));
            }

            public static object SetCar (object c, object v)
            {
                if (c is Cons)
                    ((Cons)c).car = v;
                else
                    throw new LunulaException (string.Format ("object {0} is not a cons", c));
                return Void.TheVoidValue;
            }

            public static object SetCdr (object c, object v)
            {
                if (c is Cons)
                    ((Cons)c).cdr = v;
                else
                    throw new LunulaException (string.Format ("object {0} is not a cons", c));
                return Void.TheVoidValue;
            }

            /// <summary>
            /// Prepends each element to a new list, so (1 2 3) is visited as 1, 2, 3 and produces
            /// (3 2 1). The input cells are left unchanged.
            /// </summary>
            public static object Reverse (object cons)
            {
                object rev = null;
                for (; cons != null; cons = Cdr(cons)) {
                    rev = MakeCons (Car (cons), rev);
                }
                return rev;
            }

            /// <summary>
            /// Counts cells until it reaches null, so Length(null) is 0.
            /// </summary>
            public static int Length (object cons)
            {
                int n = 0;
                for (; cons != null; cons = Cdr(cons)) {
                    n++;
                }
                return n;
            }

            /// <summary>
            /// Walks the list twice: once through Length to size the array, then again to copy each
            /// car in order.
            /// </summary>
            public static object[] ToObjectArray (object cons)
            {
                int length = Length (cons);
                var ret = new object[length];
                for (int i = 0; i < length; i++) {
                    ret [i] = Car (cons);
                    cons = Cdr (cons);
                }
                return ret;
            }

        }

        public class Binding
        {
            /// <summary>
            /// Starts at a private sentinel rather than null, so a binding explicitly set to null
            /// differs from one never set. Reading Value while it still holds the sentinel throws
            /// SymbolNotFoundException for Name.
            /// </summary>
            object value = Unbound.TheUnboundValue;

            class Unbound
            {
                public static Unbound TheUnboundValue = new Unbound();
            }

            public Symbol Name;

            public object Value {
                get {
                    if (value == Unbound.TheUnboundValue)
                        throw new SymbolNotFoundException (Name);
                    return value;
                }
                set {
                    this.value = value;
                }
            }
        }

        public class LexicalEnvironment
        {
            public LexicalEnvironment Parent;
            public Binding[] Bindings;
            /// <summary>
            /// Creates a frame with a fixed number of slots, each holding a fresh unbound Binding,
            /// so no slot is ever null. Parent links to the enclosing frame.
            /// </summary>
            public LexicalEnvironment (LexicalEnvironment parent, int size)
            {
                this.Parent = parent;
                this.Bindings = new Binding [size];
                for (int i = 0; i < size; i++)
                    this.Bindings [i] = new Binding ();
            }
        }

        public class Procedure
        {
            public string Name;
            public LexicalEnvironment Env;
            public Func<LexicalEnvironment,object [],object> Proc;
            /// <summary>
            /// Passes the captured environment to the delegate together with the arguments, so the
            /// body sees the frame it was created in rather than the caller's.
            /// </summary>
            public object Call(params object[] parms)
            {
                return Proc (Env, parms);
            }
            public Procedure (string name, LexicalEnvironment parent, Func<LexicalEnvironment, object [], object> proc)
            {
                Name = name;
                Env = parent;
                Proc = proc;
            }
        }
        public class LunulaException : Exception
        {
            public LunulaException(string msg) : base (msg) { }
        }
        public class SymbolNotFoundException : LunulaException{
            public SymbolNotFoundException(Symbol s)
            : base(string.Format("Symbol {0} is not defined.",s.Name)) { }
        }
        public class InvalidNumberOfArgumentsException : LunulaException
        {
            public InvalidNumberOfArgumentsException (string msg)
                : base (msg) { }
        }

        public class EOF
        {
            /// <summary>
            /// A single instance that marks end of input as a value distinct from any character or
            /// datum.
            /// </summary>
            public static EOF TheEOFValue = new EOF ();
        }
    }
}
