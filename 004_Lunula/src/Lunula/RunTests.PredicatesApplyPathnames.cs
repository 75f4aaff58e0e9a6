/*
 * Implements a group of Lunula library procedures as methods of the module class: pathname parsing
 * and joining, string splitting and joining, apply, argument-list helpers, the standard ports, and
 * type predicates. Every method creates a LexicalEnvironment whose parent is the caller's
 * environment, checks the argument count, and stores the arguments in numbered slots. It then
 * returns either a plain value or a Trampoline that carries a tail call; nested calls are forced
 * right away with Bounce. Inner anonymous procedures read enclosing variables through env.Parent
 * chains, so slot order and nesting depth must stay in step. Only the value false counts as false
 * in these tests, so null (the empty list) is truthy.
 */
using System;
using System.Numerics;
namespace Lunula {
public partial class g2143____test_run_tests_lun: LunulaModule {
   /// <summary>
   /// Converts a list of path parts into a directory prefix that ends in a separator. If the list
   /// is non-empty, it joins the parts with '/' and appends one more "/", so ("a" "b") gives
   /// "a/b/". An empty list gives "" with no trailing slash.
   /// </summary>
   private object g732_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // The string-append call is returned as a Trampoline rather than made directly, so it runs
      // as a tail call. The join-strings result is forced first with Bounce, because it is one of
      // the arguments.
      return (Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? (object)new Trampoline(((Procedure)ToplevelLookupBinding(this.g269_string_append).Value), Bounce(((Procedure)ToplevelLookupBinding(this.g709_join_strings).Value).Call(env.Bindings[0].Value, '/')), "/") : "";
   }
   /// <summary>
   /// Runs parse-path-string on the argument and tail-calls cadadr on the result. That returns the
   /// second item of the result's second element, so the extension position is fixed by the
   /// structure the parser builds.
   /// </summary>
   private object g728_pathname_extension(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'pathname-extension'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'pathname-extension'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g394_cadadr).Value), Bounce(((Procedure)ToplevelLookupBinding(this.g718_parse_path_string).Value).Call(env.Bindings[0].Value)));
   }
   /// <summary>
   /// Shares the parse step with pathname-extension but applies caadr, which takes the first item
   /// of the second element. If the parse result changes shape, this accessor and the one in
   /// pathname-extension must change with it.
   /// </summary>
   private object g725_pathname_filename(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'pathname-filename'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'pathname-filename'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g358_caadr).Value), Bounce(((Procedure)ToplevelLookupBinding(this.g718_parse_path_string).Value).Call(env.Bindings[0].Value)));
   }
   /// <summary>
   /// Splits the path on both '/' and '\\', so either separator style is accepted. The resulting
   /// list of parts goes to g720_anonymous, which is the first of three nested closures.
   /// </summary>
   private object g719_parse_path_string(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'parse-path-string'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'parse-path-string'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // The closure is created with this method's env. Its own environment therefore chains back
      // to the original path string.
      return new Trampoline(new Procedure("anonymous", env, this.g720_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g701_split_string).Value).Call(env.Bindings[0].Value, MakeCons((object)'/', MakeCons((object)'\\', null)))));
   }
   /// <summary>
   /// Receives the list of parts from split-string and keeps it in slot 0. It then passes every
   /// part except the last, via butlast, to the next closure.
   /// </summary>
   private object g720_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(new Procedure("anonymous", env, this.g721_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g432_butlast).Value).Call(env.Bindings[0].Value)));
   }
   /// <summary>
   /// Here env.Parent is g720's environment, so Parent.Bindings[0] is the full part list. Taking
   /// car of last extracts the final part. Example: for the input "", split-string yields (""),
   /// butlast gives (), and the final part is "".
   /// </summary>
   private object g721_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(new Procedure("anonymous", env, this.g722_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g78_car).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g429_last).Value).Call(env.Parent.Bindings[0].Value)))));
   }
   /// <summary>
   /// Binds the final path part. Through its parents, this environment also reaches the directory
   /// parts (Parent) and the full part list (Parent.Parent), and hi.asl uses this chain to build
   /// the parse result.
   /// </summary>
   private object g722_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new hi() { env = env, ask = this }.asl();
   }
   /// <summary>
   /// Takes a list and a separator, which callers in this file pass as the character '/'. An empty
   /// list returns "" straight away. For a non-empty list, the work goes to hj.asp or hj.asq,
   /// depending on whether the list has exactly one element.
   /// </summary>
   private object g710_join_strings(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'join-strings'.  Expected 2 but got " + args.Length);
      if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'join-strings'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return (Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         // Works as a short-circuit "and". g713 checks the predicate bound at g237_cons_ on the
         // list, and cdr is taken only if that predicate succeeds. The value is true only when the
         // list's cdr is null, which means the list has one element.
         var rest = Bounce(new Procedure("anonymous", env, this.g713_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g237_cons_).Value).Call(env.Bindings[0].Value))));
         var sep = env.Bindings[1].Value;
         // The variable rest is true for a one-element list and false otherwise. Both branches
         // give hj the same env, so the helper can read the list and the separator from slots 0
         // and 1.
         return (! Equal(rest, false)) ? ((Func<object>)(() => {
            return new hj() { env = env, aso = this }.asp();
         }))() : ((Func<object>)(() => {
            return new hj() { env = env, aso = this }.asq();
         }))();
      }))() : ((Func<object>)(() => {
         return "";
      }))();
   }
   /// <summary>
   /// Receives the predicate's result. If it is false, it returns false unchanged. Otherwise it
   /// tail-calls g716 with whether the cdr of the outer list (Parent.Bindings[0]) is null.
   /// </summary>
   private object g713_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(env.Bindings[0].Value, false)) ? new Trampoline(new Procedure("anonymous", env, this.g716_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g240_null_).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g241_cdr).Value).Call(env.Parent.Bindings[0].Value))))) : env.Bindings[0].Value;
   }
   /// <summary>
   /// Normalises any truthy value to the boolean true and passes false through unchanged. This
   /// ensures the "and" chain in join-strings produces a boolean.
   /// </summary>
   private object g716_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(env.Bindings[0].Value, false)) ? true : env.Bindings[0].Value;
   }
   /// <summary>
   /// Expects a string and a list of separator characters. It converts the string to a list of
   /// characters and starts the loop with two empty lists: the pieces gathered so far and the
   /// characters of the current piece.
   /// </summary>
   private object g702_split_string(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'split-string'.  Expected 2 but got " + args.Length);
      if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'split-string'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return new Trampoline(new Procedure("anonymous", env, this.g703_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g220_string__list).Value).Call(env.Bindings[0].Value)), null, null);
   }
   /// <summary>
   /// Slot 0 holds the characters, slot 1 holds the finished pieces in reverse order, and slot 2
   /// holds the current piece's characters in reverse order. The per-character closure updates
   /// slots 1 and 2 through its parent environment.
   /// </summary>
   private object g703_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 3);
      if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 3 but got " + args.Length);
      if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 3 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      env.Bindings[2].Value = args[2];
      // Calls the per-character closure once for each character, in order. The closure is built on
      // this env, so it can see the accumulators.
      Bounce(((Procedure)ToplevelLookupBinding(this.g212_for_each).Value).Call(new Procedure("anonymous", env, this.g705_anonymous), env.Bindings[0].Value));
      // Flushes the last piece unconditionally, even when it is empty. For that reason the result
      // always contains at least one string: "" splits into (""), and a trailing separator leaves
      // a final "" piece. The characters are stored reversed, so they are reversed back before
      // list->string.
      env.Bindings[1].Value = Bounce(((Procedure)ToplevelLookupBinding(this.g59_cons).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g67_list__string).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g457_reverse).Value).Call(env.Bindings[2].Value)))), env.Bindings[1].Value));
      // The pieces were consed onto the front of the list, so reversing restores their
      // left-to-right order.
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g457_reverse).Value), env.Bindings[1].Value);
   }
   /// <summary>
   /// Handles one character. It picks hk.ass when the character appears in the separator list and
   /// hk.ast otherwise.
   /// </summary>
   private object g705_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      // Parent.Parent.Bindings[1] is the separator list given to split-string. That is two levels
      // up: this closure's parent is g703's environment, and that environment's parent is
      // split-string's.
      return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g167_member).Value).Call(env.Bindings[0].Value, env.Parent.Parent.Bindings[1].Value)), false)) ? new hk() { env = env, asr = this }.ass() : new hk() { env = env, asr = this }.ast();
   }
   #pragma warning disable 169
   /// <summary>
   /// Returns the standard input port from GetStdIn.
   /// </summary>
   private object g699_current_input_port(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'current-input-port'.  Expected 0 but got " + args.Length);
      if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'current-input-port'.  Expected 0 but got " + args.Length);
      return GetStdIn();
   }
   #pragma warning restore 169
   #pragma warning disable 169
   /// <summary>
   /// Returns the standard error port from GetStdError.
   /// </summary>
   private object g697_current_error_port(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'current-error-port'.  Expected 0 but got " + args.Length);
      if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'current-error-port'.  Expected 0 but got " + args.Length);
      return GetStdError();
   }
   #pragma warning restore 169
   #pragma warning disable 169
   /// <summary>
   /// Returns the standard output port from GetStdOut.
   /// </summary>
   private object g694_current_output_port(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'current-output-port'.  Expected 0 but got " + args.Length);
      if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'current-output-port'.  Expected 0 but got " + args.Length);
      return GetStdOut();
   }
   #pragma warning restore 169
   /// <summary>
   /// Requires at least the procedure itself. Any extra arguments are gathered into a list in slot
   /// 1, and the last of them is treated as a list that gets spliced onto the end.
   /// </summary>
   private object g691_apply(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 2);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'apply'.  Expected at least 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = ConsFromArray(args, 1);
      // Builds the final argument list as the leading arguments followed by the elements of the
      // last one, then tail-calls the internal apply procedure. Example: (apply f 1 2 '(3 4))
      // gives the rest list (1 2 (3 4)). butlast returns (1 2), the last element is (3 4), and
      // append produces (1 2 3 4).
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g692__apply).Value), env.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(this.g435_append).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g432_butlast).Value).Call(env.Bindings[1].Value)), Bounce(((Procedure)ToplevelLookupBinding(this.g78_car).Value).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g429_last).Value).Call(env.Bindings[1].Value)))))));
   }
   /// <summary>
   /// Takes an argument list and a position. An empty list returns null whatever the position.
   /// </summary>
   private object g689_arg_rest(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'arg-rest'.  Expected 2 but got " + args.Length);
      if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'arg-rest'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return ((Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         // When the g76__ check of 0.0 against the position succeeds, the whole list is returned
         // as it is. Any other position is handled by hl.asw.
         return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g76__).Value).Call(0.0, env.Bindings[1].Value)), false)) ? ((Func<object>)(() => {
            return env.Bindings[0].Value;
         }))() : ((Func<object>)(() => {
            return new hl() { env = env, asu = this }.asw();
         }))();
      }))() : ((Func<object>)(() => {
         return null;
      }))());
   }
   /// <summary>
   /// Returns its argument unchanged. It wraps the argument in a one-element list with cons and
   /// then tail-calls car on that list.
   /// </summary>
   private object g690_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g78_car).Value), Bounce(((Procedure)ToplevelLookupBinding(this.g59_cons).Value).Call(env.Bindings[0].Value, null)));
   }
   /// <summary>
   /// Takes an argument list, a position and a third value. It dispatches three ways: an empty list
   /// goes to hm.asy, the g76__ check of 0.0 against the position picks hm.asz, and everything else
   /// goes to hm.ata. All three cases share the same env.
   /// </summary>
   private object g686_arg_ref(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 3);
      if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'arg-ref'.  Expected 3 but got " + args.Length);
      if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'arg-ref'.  Expected 3 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      env.Bindings[2].Value = args[2];
      return (Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g240_null_).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g76__).Value).Call(0.0, env.Bindings[1].Value)), false)) ? ((Func<object>)(() => {
            return new hm() { env = env, asx = this }.asz();
         }))() : ((Func<object>)(() => {
            return new hm() { env = env, asx = this }.ata();
         }))();
      }))() : ((Func<object>)(() => {
         return new hm() { env = env, asx = this }.asy();
      }))();
   }
   /// <summary>
   /// Identity, done the same way as g690: car of a one-element list that holds the argument.
   /// </summary>
   private object g687_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return new Trampoline(((Procedure)ToplevelLookupBinding(this.g78_car).Value), Bounce(((Procedure)ToplevelLookupBinding(this.g59_cons).Value).Call(env.Bindings[0].Value, null)));
   }
   /// <summary>
   /// Returns its single argument as it is.
   /// </summary>
   private object g685_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return env.Bindings[0].Value;
   }
   #pragma warning disable 169
   /// <summary>
   /// Returns GetProcedureName of the argument.
   /// </summary>
   private object g684_procedure_name(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'procedure-name'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'procedure-name'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return GetProcedureName(env.Bindings[0].Value);
   }
   #pragma warning restore 169
   #pragma warning disable 169
   /// <summary>
   /// Returns IsProcedure of the argument.
   /// </summary>
   private object g682_procedure_(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'procedure?'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'procedure?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return IsProcedure(env.Bindings[0].Value);
   }
   #pragma warning restore 169
   #pragma warning disable 169
   /// <summary>
   /// Takes no arguments and returns MakeVoid.
   /// </summary>
   private object g680_void(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'void'.  Expected 0 but got " + args.Length);
      if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'void'.  Expected 0 but got " + args.Length);
      return MakeVoid();
   }
   #pragma warning restore 169
   #pragma warning disable 169
   /// <summary>
   /// Returns IsVoid of the argument.
   /// </summary>
   private object g677_void_(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'void?'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'void?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return IsVoid(env.Bindings[0].Value);
   }
   #pragma warning restore 169
   /// <summary>
   /// Runs symbol? checks on both arguments before comparing them with SymbolEquals. The second
   /// argument is checked only if the first is a symbol, because g672 stops at the first false
   /// result.
   /// </summary>
   private object g666_symbol__(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'symbol=?'.  Expected 2 but got " + args.Length);
      if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'symbol=?'.  Expected 2 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return ((Func<object>)(() => {
         // x1 holds true when at least one argument is not a symbol, and false when both are. The
         // comparison on the next line uses the raw arguments from slots 0 and 1.
         var x1 = Bounce(new Procedure("anonymous", env, this.g669_anonymous).Call(Bounce(new Procedure("anonymous", env, this.g672_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g263_symbol_).Value).Call(env.Bindings[0].Value))))));
         return SymbolEquals(env.Bindings[0].Value, env.Bindings[1].Value);
      }))();
   }
   /// <summary>
   /// Receives (symbol? first). When that is false, it returns false unchanged. Otherwise it
   /// tail-calls g675 with (symbol? second), reading the second argument from Parent.Bindings[1].
   /// </summary>
   private object g672_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(env.Bindings[0].Value, false)) ? new Trampoline(new Procedure("anonymous", env, this.g675_anonymous), Bounce(((Procedure)ToplevelLookupBinding(this.g263_symbol_).Value).Call(env.Parent.Bindings[1].Value))) : env.Bindings[0].Value;
   }
   /// <summary>
   /// Turns any truthy result into true and keeps false as it is, so the two-symbol check gives a
   /// boolean.
   /// </summary>
   private object g675_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(env.Bindings[0].Value, false)) ? true : env.Bindings[0].Value;
   }
   /// <summary>
   /// Negates its argument: it returns true when the value is false and false otherwise. In
   /// symbol=? this makes x1 true exactly when the both-symbols check failed.
   /// </summary>
   private object g669_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         return true;
      }))() : false;
   }
   /// <summary>
   /// Returns IsSymbol of the argument.
   /// </summary>
   private object g663_symbol_(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'symbol?'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'symbol?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return IsSymbol(env.Bindings[0].Value);
   }
   /// <summary>
   /// Runs the char? check on the argument first, then returns IsCharNumeric of that same argument.
   /// </summary>
   private object g658_char_numeric_(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'char-numeric?'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'char-numeric?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return ((Func<object>)(() => {
         // x1 is true when the argument is not a character and false when it is, using the
         // negation in g661.
         var x1 = Bounce(new Procedure("anonymous", env, this.g661_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g262_char_).Value).Call(env.Bindings[0].Value))));
         return IsCharNumeric(env.Bindings[0].Value);
      }))();
   }
   /// <summary>
   /// Negates the char? result: it returns true for false and false for anything else.
   /// </summary>
   private object g661_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         return true;
      }))() : false;
   }
   /// <summary>
   /// Follows the same pattern as char-numeric?: the char? check comes first, then IsCharAlphabetic
   /// decides the result.
   /// </summary>
   private object g652_char_alphabetic_(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'char-alphabetic?'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'char-alphabetic?'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return ((Func<object>)(() => {
         // As in char-numeric?, x1 is true only when the argument fails the char? test.
         var x1 = Bounce(new Procedure("anonymous", env, this.g655_anonymous).Call(Bounce(((Procedure)ToplevelLookupBinding(this.g262_char_).Value).Call(env.Bindings[0].Value))));
         return IsCharAlphabetic(env.Bindings[0].Value);
      }))();
   }
   /// <summary>
   /// Negates the char? result for char-alphabetic?, returning true only when it was false.
   /// </summary>
   private object g655_anonymous(LexicalEnvironment penv, object[] args) {
      var env = new LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
      env.Bindings[0].Value = args[0];
      return (! Equal(Bounce(((Procedure)ToplevelLookupBinding(this.g90_not).Value).Call(env.Bindings[0].Value)), false)) ? ((Func<object>)(() => {
         return true;
      }))() : false;
   }
}
// End of class g2143____test_run_tests_lun
} // End of namespace Lunula
