using System.Collections.Generic;
using Lunula;

namespace Lunula {
  public partial class g2143____test_run_tests_lun : LunulaModule {
/// <summary>
/// Takes exactly two arguments. Before comparing, it runs a check built from char? on each
/// argument. CharEquals is reached only if that check returns normally.
/// </summary>
private object g640_char__(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'char=?'.  Expected 2 but got " + args.Length.ToString());
      if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'char=?'.  Expected 2 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      // The inner procedure g646 receives (char? first). It tests the second argument only when
      // the first passed. The outer procedure g643 receives the combined result. Its value is not
      // what this function returns, so it matters only for what it runs or throws.
      object debug21106 = Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g643_anonymous)).Call(new object[] {
      	Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g646_anonymous)).Call(new object[] {
      		Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g262_char_).Value).Call(new object[] {
      			env.Bindings[0].Value
      		}))
      	}))
      }));
      // The comparison uses the original bindings. The check above does not replace them.
      return Lunula.CharEquals(env.Bindings[0].Value, env.Bindings[1].Value);
    }
/// <summary>
/// Runs in a frame whose parent is the char=? frame. When the first argument was a char, it goes on
/// to test the second. Otherwise the false result is returned as it stands, so the second argument
/// is never tested.
/// </summary>
private object g646_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false)) {		
      	// env.Parent.Bindings[1] is char=?'s second argument, so this depends on g640 keeping that
      	// slot order. The next step goes back as a Trampoline instead of being called here.
      	return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g649_anonymous)), new object[] {
      		Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g262_char_).Value).Call(new object[] {
      			env.Parent.Bindings[1].Value

      		}))
      	}

      );
      		} else {
               return env.Bindings[0].Value;
      	
      }
    }
/// <summary>
/// Turns any value other than false into true and leaves false as false. For example, 'x becomes
/// true and false stays false.
/// </summary>
private object g649_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(env.Bindings[0].Value, false)) ? true : env.Bindings[0].Value;
    }
/// <summary>
/// Applies `not` to the combined result. Only when the result was false does it call closure.ati().
/// Otherwise it returns false.
/// </summary>
private object g643_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      hq closure = new hq();
      closure.ath = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.ati() : false;
    }
private object g638_char_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'char?'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'char?'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.IsChar(env.Bindings[0].Value);
    }
/// <summary>
/// Same pattern as char=?, but with boolean? on each argument. BooleanEquals is reached only after
/// the check returns normally.
/// </summary>
private object g624_boolean__(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'boolean=?'.  Expected 2 but got " + args.Length.ToString());
      if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'boolean=?'.  Expected 2 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      // g633 tests the second argument only if the first is a boolean. g627 then receives the
      // combined result.
      object debug21113 = Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g627_anonymous)).Call(new object[] {
      	Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g633_anonymous)).Call(new object[] {
      		Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g620_boolean_).Value).Call(new object[] {
      			env.Bindings[0].Value
      		}))
      	}))
      }));
      return Lunula.BooleanEquals(env.Bindings[0].Value, env.Bindings[1].Value);
    }
/// <summary>
/// Its parent frame is boolean=?'s frame. Slot 1 of that frame is boolean=?'s second argument.
/// </summary>
private object g633_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      if (!Lunula.Equal(env.Bindings[0].Value, false)) {		
      	// When the first argument was not a boolean, this branch is skipped and false is passed
      	// straight on. The second argument is not evaluated in that case.
      	return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g636_anonymous)), new object[] {
      		Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g620_boolean_).Value).Call(new object[] {
      			env.Parent.Bindings[1].Value

      		}))
      	}

      );
      		} else {
               return env.Bindings[0].Value;
      	
      }
    }
private object g636_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(env.Bindings[0].Value, false)) ? true : env.Bindings[0].Value;
    }
/// <summary>
/// closure.atk() runs only when `not` of the combined result is true. That happens only when at
/// least one argument failed boolean?.
/// </summary>
private object g627_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      hr closure = new hr();
      closure.atj = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.atk() : false;
    }
private object g621_boolean_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'boolean?'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'boolean?'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.IsBoolean(env.Bindings[0].Value);
    }
private object g618_number__string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'number->string'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'number->string'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.NumberToString(env.Bindings[0].Value);
    }
private object g616_symbol__string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'symbol->string'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'symbol->string'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.SymbolToString(env.Bindings[0].Value);
    }
private object g614_get_output_string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'get-output-string'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'get-output-string'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.GetOutputString(env.Bindings[0].Value);
    }
private object g612_open_input_string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'open-input-string'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'open-input-string'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.OpenInputString(env.Bindings[0].Value);
    }
/// <summary>
/// Takes no arguments. Any argument at all is rejected by the first check.
/// </summary>
private object g610_open_output_string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'open-output-string'.  Expected 0 but got " + args.Length.ToString());
      if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'open-output-string'.  Expected 0 but got " + args.Length.ToString());
      return Lunula.OpenOutputString();
    }
private object g608_string__symbol(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'string->symbol'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'string->symbol'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.StringToSymbol(env.Bindings[0].Value);
    }
private object g606_string__number(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'string->number'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'string->number'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.StringToNumber(env.Bindings[0].Value);
    }
private object g604_list__string(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'list->string'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'list->string'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.ListToString(env.Bindings[0].Value);
    }
private object g602_string__list(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'string->list'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'string->list'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.StringToList(env.Bindings[0].Value);
    }
/// <summary>
/// Variadic. All arguments are gathered into one list in slot 0.
/// </summary>
private object g600_string_append(Lunula.LexicalEnvironment penv, object[] args) {
      hs closure = new hs();
      closure.atl = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'string-append'.  Expected at least 0 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = Lunula.ConsFromArray(args, 0);
      // An empty argument list returns "" without further work. Otherwise only the first element
      // is tested here. When it is not a string, the result comes from closure.atm(). When it is a
      // string, the result comes from closure.atn().
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? "" : (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[] { Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g264_string_).Value).Call(new object[] {
      	Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[] {
      		closure.env.Bindings[0].Value
      	}

      ))
      	}

      ))
      })), false)) ? closure.atm() : closure.atn();
    }
private object g598_string_length(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'string-length'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'string-length'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.StringLength(env.Bindings[0].Value);
    }
private object g596_string__(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'string=?'.  Expected 2 but got " + args.Length.ToString());
      if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'string=?'.  Expected 2 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return Lunula.StringEquals(env.Bindings[0].Value, env.Bindings[1].Value);
    }
private object g594_string_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'string?'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'string?'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.IsString(env.Bindings[0].Value);
    }
/// <summary>
/// Dispatches on the argument's type and tries the tests in a fixed order: vector?, string?, list?,
/// then the fallback closure.ats(). A value that passes an earlier test never reaches a later
/// branch. Reordering the tests therefore changes which branch handles a value that passes more
/// than one.
/// </summary>
private object g591_length(Lunula.LexicalEnvironment penv, object[] args) {
      ht closure = new ht();
      closure.ato = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'length'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'length'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g562_vector_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.atp()
      	: (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g264_string_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.atq()
      	: (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g324_list_).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.atr()
      	: closure.ats();
    }
private object g588_hash_remove_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'hash-remove!'.  Expected 2 but got " + args.Length.ToString());
      if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'hash-remove!'.  Expected 2 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return Lunula.HashRemove(env.Bindings[0].Value, env.Bindings[1].Value);
    }
private object g585_hash_set_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 3);
      if (args.Length > 3) throw new Lunula.LunulaException("Too many arguments given to function 'hash-set!'.  Expected 3 but got " + args.Length.ToString());
      if (args.Length < 3) throw new Lunula.LunulaException("Too few arguments given to function 'hash-set!'.  Expected 3 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      env.Bindings[2].Value = args[2];
      return Lunula.HashSet(env.Bindings[0].Value, env.Bindings[1].Value, env.Bindings[2].Value);
    }
/// <summary>
/// Takes one required argument, the table, and any number of extra arguments. The extras are
/// gathered into a list in slot 1, so an arity check on the extras cannot fail here. Each later
/// step reads its inputs through parent links in this frame chain.
/// </summary>
private object g578_hash_ref(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'hash-ref'.  Expected at least 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = Lunula.ConsFromArray(args, 1);
      // Gets position 0 of the extra list, with false as the third argument to arg-ref. The result
      // becomes slot 0 of g579's frame and is used as the key. For example, (hash-ref t 'k) puts
      // 'k there.
      return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g579_anonymous)), new object[] {
Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[] {
			env.Bindings[1].Value,
			0d,
			false}))
	}

);
    }
/// <summary>
/// Slot 0 is the key. env.Parent.Bindings[1] is hash-ref's list of extra arguments.
/// </summary>
private object g579_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      // Gets position 1 of the extra list. The third argument to arg-ref is a zero-argument
      // procedure, g582. With (hash-ref t 'k d) the value passed on is d. With (hash-ref t 'k) it
      // comes from arg-ref using that procedure.
      return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g580_anonymous)), new object[] {
Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g10_arg_ref).Value).Call(new object[] {
			env.Parent.Bindings[1].Value,
			1d,
			new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g582_anonymous))}))
	}

);
    }
/// <summary>
/// Takes no arguments. When invoked, it hands off to `error` with g577_hash_ref and the "No such
/// key" format. The key is passed after the format. env.Parent is g579's frame, so slot 0 there is
/// the key.
/// </summary>
private object g582_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
      if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
      return new Lunula.Trampoline((Lunula.Procedure)Lunula.ToplevelLookupBinding(g74_error).Value, new object[] {
      	g577_hash_ref,
      	"No such key ~A",
      	env.Parent.Bindings[0].Value

      }

      );
    }
/// <summary>
/// Calls HashRef with the table, the key and the value from position 1. These sit two frames up,
/// one frame up and in this frame, so this depth-dependent indexing breaks if any frame level is
/// added or removed.
/// </summary>
private object g580_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g581_anonymous)), new object[] {
Lunula.Bounce(Lunula.HashRef(env.Parent.Parent.Bindings[0].Value, env.Parent.Bindings[0].Value, env.Bindings[0].Value))
	}

);
    }
/// <summary>
/// Receives HashRef's result in slot 0 and returns closure.atu().
/// </summary>
private object g581_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      hu closure = new hu();
      closure.att = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return closure.atu();
    }
/// <summary>
/// Takes no arguments. Each call returns the result of a separate MakeHashTable call.
/// </summary>
private object g575_make_hash_table(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 0);
      if (args.Length > 0) throw new Lunula.LunulaException("Too many arguments given to function 'make-hash-table'.  Expected 0 but got " + args.Length.ToString());
      if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'make-hash-table'.  Expected 0 but got " + args.Length.ToString());
      return Lunula.MakeHashTable();
    }
/// <summary>
/// Takes exactly one argument. The vector? check below runs before VectorLength sees the value.
/// </summary>
private object g568_vector_length(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'vector-length'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'vector-length'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      // The result in `check` is not returned. Only what g571 runs or throws affects this call.
      object check = Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g571_anonymous)).Call(new object[] {
      	Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g562_vector_).Value).Call(new object[] {
      		env.Bindings[0].Value
      	}))
      }));
      return Lunula.VectorLength(env.Bindings[0].Value);
    }
/// <summary>
/// closure.atw() is reached only when `not` of the vector? result is true, which means the argument
/// was not a vector. When the argument is a vector, the result is false.
/// </summary>
private object g571_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      hv closure = new hv();
      closure.atv = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.atw() : false;
    }
private object g565_vector_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'vector?'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'vector?'.  Expected 1 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      return Lunula.IsVector(env.Bindings[0].Value);
    }
/// <summary>
/// Takes exactly three arguments: vector, index, value. Only the vector is checked here, with
/// vector?. The index and value go to VectorSet unchanged.
/// </summary>
private object g557_vector_set_(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 3);
      if (args.Length > 3) throw new Lunula.LunulaException("Too many arguments given to function 'vector-set!'.  Expected 3 but got " + args.Length.ToString());
      if (args.Length < 3) throw new Lunula.LunulaException("Too few arguments given to function 'vector-set!'.  Expected 3 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      env.Bindings[2].Value = args[2];
      object debug21130 = Lunula.Bounce(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g560_anonymous)).Call(new object[] {
      	Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g562_vector_).Value).Call(new object[] {
      		env.Bindings[0].Value
      	}))
      }));
      return Lunula.VectorSet(env.Bindings[0].Value, env.Bindings[1].Value, env.Bindings[2].Value);
    }
/// <summary>
/// closure.aty() runs only for a non-vector first argument. A vector gives false, and vector-set!
/// then continues to VectorSet.
/// </summary>
private object g560_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
      hw closure = new hw();
      closure.atx = this;
      closure.env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length > 1) throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      if (args.Length < 1) throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
      closure.env.Bindings[0].Value = args[0];
      return (!Lunula.Equal(Lunula.Bounce(((Lunula.Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[] { closure.env.Bindings[0].Value })), false)) ? closure.aty() : false;
    }
private object g554_vector_ref(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 2);
      if (args.Length > 2) throw new Lunula.LunulaException("Too many arguments given to function 'vector-ref'.  Expected 2 but got " + args.Length.ToString());
      if (args.Length < 2) throw new Lunula.LunulaException("Too few arguments given to function 'vector-ref'.  Expected 2 but got " + args.Length.ToString());
      env.Bindings[0].Value = args[0];
      env.Bindings[1].Value = args[1];
      return Lunula.VectorRef(env.Bindings[0].Value, env.Bindings[1].Value);
    }
/// <summary>
/// Variadic. All arguments are turned into a list first, and that list is what MakeVector receives.
/// Elements keep their call order.
/// </summary>
private object g551_vector(Lunula.LexicalEnvironment penv, object[] args) {
      Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, 1);
      if (args.Length < 0) throw new Lunula.LunulaException("Too few arguments given to function 'vector'.  Expected at least 0 but got " + args.Length.ToString());
      env.Bindings[0].Value = Lunula.ConsFromArray(args, 0);
      return Lunula.MakeVector(env.Bindings[0].Value);
    }

    public partial class CharArgsCheck {
      /// <summary>
      /// Module instance this state belongs to.
      /// </summary>
      public g2143____test_run_tests_lun owner;
      /// <summary>
      /// Frame whose slots hold the values this state reads.
      /// </summary>
      public Lunula.LexicalEnvironment env;
    }

    public partial class BooleanArgsCheck {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }

    public partial class StringAppendState {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }

    public partial class LengthState {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }

    public partial class HashRefState {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }

    public partial class VectorLengthCheck {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }

    public partial class VectorSetCheck {
      public g2143____test_run_tests_lun owner;
      public Lunula.LexicalEnvironment env;
    }
  }
}
