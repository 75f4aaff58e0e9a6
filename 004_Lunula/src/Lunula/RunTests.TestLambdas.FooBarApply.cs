/*
 * Runs a series of two-value checks, each printing "    PASSED" and a newline when the top-level
 * equality procedure accepts its pair, and otherwise handing the same pair to the next check. Each
 * check builds a two-slot LexicalEnvironment, requires exactly two arguments, and looks up the
 * equality, display and newline procedures from top-level bindings at the moment it runs. A
 * failing check forwards its pair to the next method with a null parent environment, so values
 * travel only through the argument array. One series ends in bar, which applies the top-level
 * procedure held in g479__ to the pair as a list. Tail calls are returned as Trampoline objects
 * rather than invoked directly, while non-tail calls are wrapped in Bounce.
 */
using System;

namespace Lunula {
public partial class g2143____test_run_tests_lun:LunulaModule{
/// <summary>
/// Accepts exactly two values and tests them with the top-level equality procedure. On success it
/// prints the pass line; otherwise it returns whatever g1571_anonymous returns for the same two
/// values.
/// </summary>
object g1576_anonymous(LexicalEnvironment penv,object[]args){
// Two slots are allocated to match the two parameters, and penv becomes the parent environment.
var env=new LexicalEnvironment(penv,2);
// Arity is checked before any slot is written, with the too-many test first: three arguments raise
// "Too many arguments ... Expected 2 but got 3", and one argument raises the too-few message with
// 1.
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
// Slot 0 holds the first argument and slot 1 the second, and this order is kept both in the
// comparison and when forwarding.
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
// The binding is read again on every call, so rebinding the top-level equality procedure changes
// later checks. A value that is not a Procedure fails the cast with InvalidCastException.
Procedure g2144_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// The call result passes through Bounce and is then compared with false, so any result other than
// false selects the pass branch. Both branches are lambdas that run immediately, and the value of
// the chosen one becomes the method's result.
return(!Equal(Bounce(g2144_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2145_;
// Display is forced through Bounce before the newline is produced, which keeps the text ahead of
// the line break. Its result is stored but plays no part in what the method returns.
g2145_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
// The newline procedure, with an empty argument array, is returned as a Trampoline instead of
// being called here, so the caller that receives it performs the call.
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1571_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Has the same shape as g1576_anonymous, and on a false result it forwards the pair to
/// g1566_anonymous.
/// </summary>
object g1571_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2146_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// The failure branch passes null rather than env, so the next method's environment has no parent.
// It copies both current slot values into a fresh array.
return(!Equal(Bounce(g2146_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2147_;
g2147_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1566_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Repeats the same two-value check and forwards to g1561_anonymous when the equality procedure
/// returns false.
/// </summary>
object g1566_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2148_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// The comparison is always called with slot 0 first, so an equality procedure that is not
// symmetric sees the same order at every step.
return(!Equal(Bounce(g2148_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2149_;
g2149_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1561_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure returns the result of g1556_anonymous applied to the
/// unchanged pair.
/// </summary>
object g1561_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2150_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2150_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2151_;
g2151_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1556_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards to g1551_anonymous on a false result.
/// </summary>
object g1556_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2152_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2152_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2153_;
g2153_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1551_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1545_anonymous.
/// </summary>
object g1551_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2154_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2154_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2155_;
g2155_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1545_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards the pair to g1541_anonymous when equality returns false.
/// </summary>
object g1545_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2156_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2156_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2157_;
g2157_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1541_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1536_anonymous.
/// </summary>
object g1541_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2158_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2158_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2159_;
g2159_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1536_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on a false result it skips ahead to g1528_anonymous.
/// </summary>
object g1536_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2160_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2160_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2161_;
g2161_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1528_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards to g1524_anonymous on failure.
/// </summary>
object g1528_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2162_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2162_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2163_;
g2163_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1524_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, but its failure branch calls bar with the two values. It therefore
/// returns bar's Trampoline, not the result of another check.
/// </summary>
object g1524_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2164_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// As in every check, a true result ends the series here by printing and returning the newline
// Trampoline, and no later method runs.
return(!Equal(Bounce(g2164_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2165_;
g2165_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1520_bar(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Takes any number of arguments and collects them into one list held in slot 0, so only a single
/// slot is needed. When reached from g1524_anonymous it always receives exactly two values.
/// </summary>
object g1520_bar(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,1);
if(args.Length<0)throw new LunulaException("Too few arguments given to function 'bar'.  Expected at least 0 but got "+args.Length);
// ConsFromArray starts at index 0, so every argument goes into the list in its original order; for
// example, arguments {2, 3} become the list (2 3).
env.Bindings[0].Value=ConsFromArray(args,0);
// Returns a Trampoline to the top-level apply procedure, passing the current value of g479__ and
// the list. With the list (2 3), apply calls that value with 2 and 3 as separate arguments. The
// value of g479__ is not cast here and goes to apply as it is.
return new Trampoline((Procedure)ToplevelLookupBinding(g447_apply).Value,new object[]{ToplevelLookupBinding(g479__).Value,env.Bindings[0].Value});
}
/// <summary>
/// Requires exactly one argument, raising the too-many or too-few exception otherwise, and stores
/// it in its single slot.
/// </summary>
object g1517_foo(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,1);
if(args.Length>1)throw new LunulaException("Too many arguments given to function 'foo'.  Expected 1 but got "+args.Length);
if(args.Length<1)throw new LunulaException("Too few arguments given to function 'foo'.  Expected 1 but got "+args.Length);
env.Bindings[0].Value=args[0];
// Passes the one argument twice to the procedure bound to g479__, as a Trampoline. For example,
// foo(4) becomes a pending call of that procedure with (4, 4), looked up when foo runs.
return new Trampoline((Procedure)ToplevelLookupBinding(g479__).Value,new object[]{env.Bindings[0].Value,env.Bindings[0].Value});
}
/// <summary>
/// Begins a second run of the same two-value check. On failure it hands the pair to
/// g1509_anonymous.
/// </summary>
object g1513_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2166_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// As in the other checks, an equality result of false selects the forwarding branch, and any other
// object, including null or 0, counts as a pass.
return(!Equal(Bounce(g2166_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2167_;
g2167_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1509_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards to g1504_anonymous when the values are not judged equal.
/// </summary>
object g1509_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2168_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2168_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2169_;
g2169_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1504_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1499_anonymous.
/// </summary>
object g1504_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2170_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2170_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2171_;
g2171_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1499_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards the pair to g1494_anonymous on a false result.
/// </summary>
object g1499_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2172_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2172_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2173_;
g2173_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1494_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1489_anonymous.
/// </summary>
object g1494_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2174_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2174_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2175_;
g2175_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1489_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards to g1484_anonymous when equality returns false.
/// </summary>
object g1489_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2176_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2176_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2177_;
g2177_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1484_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1479_anonymous.
/// </summary>
object g1484_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2178_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2178_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2179_;
g2179_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1479_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check and forwards the pair to g1474_anonymous on a false result.
/// </summary>
object g1479_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2180_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2180_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2181_;
g2181_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1474_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Performs the same check, and on failure continues with g1469_anonymous.
/// </summary>
object g1474_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2182_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
return(!Equal(Bounce(g2182_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2183_;
g2183_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1469_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
/// <summary>
/// Is the last check in this part of the class, and on a false result it returns whatever
/// g1464_anonymous returns for the same pair.
/// </summary>
object g1469_anonymous(LexicalEnvironment penv,object[]args){
var env=new LexicalEnvironment(penv,2);
if(args.Length>2)throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
if(args.Length<2)throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got "+args.Length);
env.Bindings[0].Value=args[0];
env.Bindings[1].Value=args[1];
Procedure g2184_=(Procedure)ToplevelLookupBinding(g778_equal_).Value;
// The equality call is the only non-tail call on the failure path. Its Bounce must finish before
// the branch is chosen, because the choice depends on its result.
return(!Equal(Bounce(g2184_.Call(new object[]{env.Bindings[0].Value,env.Bindings[1].Value})),false))?new Func<object>(()=>{
object g2185_;
// The pass line is printed with four leading spaces, exactly as written in every check above.
g2185_=Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call(new object[]{"    PASSED"}));
return new Trampoline((Procedure)ToplevelLookupBinding(g254_newline).Value,new object[0]);
})():new Func<object>(()=>g1464_anonymous(null,new object[]{env.Bindings[0].Value,env.Bindings[1].Value}))();
}
}
}
