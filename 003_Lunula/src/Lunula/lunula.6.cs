using System.Collections.Generic;

namespace Lunula {
public partial class Lunula  {

object g70_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[35].Value).Call(new object[] {env.Bindings[0].Value})), false)) ? new System.Func<object>(()=>{ return Symbol.Intern("#t"); }).Invoke() : new System.Func<object>(()=>{ return Eof; }).Invoke();
}
object g72_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  object c;
  object t;
c = Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[29].Value).Call(new object[] {env.Parent.Parent.Parent.Bindings[0].Value}));
Procedure flush_buffer = new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g75_anonymous));
t = Bounce(flush_buffer.Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[0].Value).Call(new object[] {env.Parent.Parent.Parent.Bindings[0].Value}))}));
  return env.Bindings[0].Value;
}
object g75_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[30].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[9].Value).Call(new object[] {env.Bindings[0].Value}))})), false)) ? new System.Func<object>(()=>{ return Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Parent.Bindings[10].Value).Call(new object[] {env.Bindings[0].Value})); }).Invoke() : false;
}
object g60_read_char_verify(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'read-char-verify'.  Expected 2 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = args[1];
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object g72 = NAMESPACE_require.AssocFind(Symbol.Assq, Symbol.Intern("list-index"));
object list_index = g72 != null ? ((Cons)g72).CDR : new Bif("list-index", -1, -1, true, new System.Func<object[],object>(Symbol.ListIndex));
object[] list_index_args = new object[] {((Procedure)env.Bindings[1].Value).Call(new object[] {}),env.Bindings[0].Value};
return list_index is Procedure ? ((Procedure)list_index).Call(list_index_args) : ((System.Func<object[],object>)list_index)(list_index_args);
}));
}
object g61_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[30].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Bindings[31].Value).Call(new object[] {env.Bindings[0].Value,env.Parent.Bindings[1].Value}))})), false)) ? new System.Func<object>(()=>{ return Symbol.Intern("#t"); }).Invoke() : false;
}
object g57_eat_whitespace(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'eat-whitespace'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}));
  return !Equal(Bounce(((Procedure)env.Parent.Bindings[15].Value).Call(new object[] {env.Bindings[1].Value})), false) ? new System.Func<object>(()=>{ return ((Procedure)env.Parent.Bindings[17].Value).Call(new object[] {env.Bindings[0].Value,env.Bindings[1].Value}); }).Invoke() : false;
}
object g49_read_pound(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-pound'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
object _1 = Bounce(((Procedure)env.Parent.Bindings[22].Value).Call(new object[] {env.Bindings[0].Value,'#'}));
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object _3 = Bounce(((Procedure)env.Parent.Bindings[6].Value).Call(new object[] {'#'}));
object  g205 = (Equal(_3, false))
 ? new System.Func<object>(()=>{
object _5 = Bounce(((Procedure)env.Parent.Bindings[16].Value).Call(new object[] {_3}));
  return (Equal(_5, false))
 ? new System.Func<object>(()=>{ 
object _8 = Bounce(((Procedure)env.Parent.Bindings[8].Value).Call(new object[] {'t'}));
object _10 = Bounce(((Procedure)env.Parent.Bindings[8].Value).Call(new object[] {'f'}));
object  g206 = (Equal(_8, false)) ? new System.Func<object>(()=>{
object _12 = Bounce(((Procedure)env.Parent.Bindings[5].Value).Call(new object[] {env.Bindings[0].Value}));
  return Cons.MakeCons( _12, Cons.MakeCons((_12.Equals(_10)) ? Symbol.Intern("#t") : (object)false, Nil));
}).Invoke() : new System.Func<object>(()=>{
object _16 = Bounce(((Procedure)env.Parent.Bindings[5].Value).Call(new object[] {env.Bindings[0].Value}));
  return Cons.MakeCons( _16, Cons.MakeCons((_16.Equals(_8)) ? Symbol.TRAMPOLINE : _16, Nil));
}).Invoke();
  return ((Pair) g206).First().Equals(Symbol.TRAMPOLINE) ? ((Pair)((Pair) g206).Rest()).First() : g206;
}).Invoke() : new System.Func<object>(()=>{ return Symbol.Intern("#\\!"); }).Invoke();
}).Invoke() : _3;
  return g205;
}));
}
object g51_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[6].Value).Call(new object[] {env.Bindings[0].Value})), false) ? (!Equal(Bounce(((Procedure)env.Parent.Parent.Bindings[16].Value).Call(new object[] {env.Bindings[0].Value})), false) ? new System.Func<object>(()=>{ return Symbol.Intern("#\\!"); }).Invoke() : new System.Func<object>(()=>{ return Bounce(((Procedure)env.Parent.Parent.Bindings[6].Value).Call(new object[] {env.Bindings[0].Value})); }).Invoke()) : new System.Func<object>(()=>{ return env.Bindings[0].Value; }).Invoke();
}
object g55_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"t",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"f",env.Bindings[0].Value})), false)) ? new System.Func<object>(()=>{ return env.Bindings[0].Value; }).Invoke() : new System.Func<object>(()=>{ return false; }).Invoke()) : new System.Func<object>(()=>{ return true; }).Invoke();
}
object g53_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[24].Value).Call(new object[] {1.0,Bounce(((Procedure)env.Parent.Parent.Parent.Bindings[25].Value).Call(new object[] {env.Bindings[0].Value}))})), false)) ? new System.Func<object>(()=>{ return false; }).Invoke() : new System.Func<object>(()=>{ return env.Bindings[0].Value; }).Invoke();
}
object g54_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"tab",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"space",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"newline",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"return",env.Bindings[0].Value})), false)) ? ((Equal(Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[27].Value).Call(new object[] {"linefeed",env.Bindings[0].Value})), false)) ? new System.Func<object>(()=>{ return Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[28].Value).Call(new object[] {Bounce(((Procedure)env.Parent.Parent.Parent.Parent.Bindings[25].Value).Call(new object[] {env.Parent.Bindings[0].Value})),1.0})); }).Invoke() : new System.Func<object>(()=>{ return '\n'; }).Invoke()) : new System.Func<object>(()=>{ return '\r'; }).Invoke()) : new System.Func<object>(()=>{ return '\n'; }).Invoke()) : new System.Func<object>(()=>{ return ' '; }).Invoke()) : new System.Func<object>(()=>{ return '\t'; }).Invoke();
}
object g45_read_symbol_or_number(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-symbol-or-number'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object g69 = NAMESPACE_require.AssocFind(Symbol.Assq, Symbol.Intern("list->string"));
object list_to_string = g69 != null ? ((Cons)g69).CDR : new Bif("list->string", -1, -1, false, new System.Func<List<object>,object>(P.ListToChars));
object[] chars = Equal(((Procedure)env.Parent.Bindings[15].Value).Call(new object[] {((Procedure)NAMESPACE_require.SysMap["peek_char"]).Call(new object[] {env.Bindings[0].Value})}), false) ? (new object[] {Bounce(((Procedure)NAMESPACE_require.SysMap["read_char"]).Call(new object[] {env.Bindings[0].Value})),((Procedure)env.Parent.Bindings[52].Value).Call(new object[] {env.Bindings[0].Value})}) : (new object[] {Bounce(((Procedure)NAMESPACE_require.SysMap["read_char"]).Call(new object[] {env.Bindings[0].Value}))});
return list_to_string is Procedure ? ((Procedure)list_to_string).Call(new object[] {chars}) : ((System.Func<List<object>,object>)list_to_string)(new List<object>(chars));
}));
}
object g46_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Symbol.StringToSymbolOrNumber(Bounce(((Procedure)Symbol.ListToString).Call(new object[] {env.Bindings[0].Value})));
}));
}
object g47_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object  g208 = (Equal(((Procedure)env.Parent.Bindings[15].Value).Call(new object[] {((Procedure)NAMESPACE_require.SysMap["peek_char"]).Call(new object[] {Bounce(((Procedure)NAMESPACE_require.SysMap["current_reader_port"]).Call(new object[] {}))})}), false))
 ? new System.Func<object>(()=>{
  return false;
}).Invoke() : new System.Func<object>(()=>{
  return false;
}).Invoke();
  return g208;
}));
}
object g13_read_tokens(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-tokens'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[] {env.Bindings[0].Value}));
Procedure or_test = new Procedure("anonymous", env, new System.Func<LexicalEnvironment,object[],object>(g34_anonymous));
  return (Equal(Bounce(or_test.Call(new object[] {Bounce(((Procedure)env.Parent.Bindings[6].Value).Call(new object[] {env.Bindings[1].Value}))})), false)) ? (!Equal(Bounce(((Procedure)env.Parent.Bindings[16].Value).Call(new object[] {env.Bindings[1].Value})), false) ? new System.Func<object>(()=>{ return Bounce(((Procedure)env.Parent.Bindings[16].Value).Call(new object[] {env.Bindings[0].Value,env.Bindings[1].Value})); }).Invoke() : new System.Func<object>(()=>{ return false; }).Invoke()) : new System.Func<object>(()=>{ return null; }).Invoke();
}
object g34_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object  g210 = (Equal(((Procedure)env.Parent.Bindings[6].Value).Call(new object[] {((Procedure)NAMESPACE_require.SysMap["peek_char"]).Call(new object[] {Bounce(((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {}))})}), false))
 ? new System.Func<object>(()=>{
object _18 = ((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {});
  return Bounce(((Procedure)read_datum).Call(new object[] {_18}));
}).Invoke() : new System.Func<object>(()=>{
  return false;
}).Invoke();
  return g210;
}));
}
object g35_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object  g213 = (Equal(((Procedure)env.Parent.Parent.Bindings[6].Value).Call(new object[] {((Procedure)NAMESPACE_require.SysMap["peek_char"]).Call(new object[] {Bounce(((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {}))})}), false))
 ? new System.Func<object>(()=>{
object _31 = ((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {});
  return Bounce(((Procedure)read_datum).Call(new object[] {_31}));
}).Invoke() : new System.Func<object>(()=>{
  return false;
}).Invoke();
  return g213;
}));
}
object g36_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object  g215 = (Equal(((Procedure)env.Parent.Parent.Bindings[10].Value).Call(new object[] {((Procedure)NAMESPACE_require.SysMap["peek_char"]).Call(new object[] {Bounce(((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {}))})}), false))
 ? new System.Func<object>(()=>{
object _31 = ((Procedure)this.env.SysMap["current_reader_port"]).Call(new object[] {});
  return Bounce(((Procedure)read_datum).Call(new object[] {_31}));
}).Invoke() : new System.Func<object>(()=>{
  return false;
}).Invoke();
  return g215;
}));
}
object g37_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)quote_datum).Call(new object[] {env.Bindings[0].Value}));
}));
}
object g38_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)quasiquote_datum).Call(new object[] {env.Bindings[0].Value,1.0}));
}));
}
object g39_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)unquote_datum).Call(new object[] {env.Bindings[0].Value}));
}));
}
object g40_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)unquote_splicing_datum).Call(new object[] {env.Bindings[0].Value}));
}));
}
object g41_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)sharp_bang_constant).Call(new object[] {env.Bindings[0].Value}));
}));
}
object g42_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return (!Equal(env.Bindings[0].Value, false)) ? env.Bindings[0].Value : false;
}
object g11_eof_object_(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'eof-object?'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return IsEOFObject(env.Bindings[0].Value);
}
object g9_read_from_string(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-from-string'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
object  g217 = (Equal(((Procedure)NAMESPACE_require.SysMap["string_positionp"]).Call(new object[] {'(',env.Bindings[0].Value}), false))
 ? new System.Func<object>(()=>{
  return Bounce(((Procedure)read_datum_from_string).Call(new object[] {env.Bindings[0].Value}));
}).Invoke() : new System.Func<object>(()=>{
  return Bounce(((Procedure)NAMESPACE_require.SysMap["symbol__greaterthan_string"]).Call(new object[] {Bounce(((Procedure)NAMESPACE_require.SysMap["string_append"]).Call(new object[] {"(progn ",env.Bindings[0].Value,")"}))}));
}).Invoke();
  return g217;
}));
}
object g6_peek_char(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 2);
 if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'peek-char'.  Expected at least 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
env.Bindings[1].Value = ConsFromArray(args, 1);
  return Cons.MakeCons(Symbol.TRAMPOLINE,new System.Func<object>(()=>{
  return Bounce(((Procedure)env.Parent.Bindings[0].Value).Call(new object[] {env.Bindings[0].Value}));
}));
}
object g7_anonymous(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return PeekChar(env.Parent.Bindings[0].Value,env.Bindings[0].Value);
}
object g4_read_char(LexicalEnvironment penv, object[] args)
{ LexicalEnvironment env = new LexicalEnvironment(penv, 1);
 if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'read-char'.  Expected 1 but got " + args.Length);
if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'read-char'.  Expected 1 but got " + args.Length);
env.Bindings[0].Value = args[0];
  return ReadChar(env.Bindings[0].Value);
}
}
}
