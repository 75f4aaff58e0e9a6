/*
 * Procedures of a compiler that turns Lunula forms into C# source text. An if form becomes a C#
 * conditional expression, and a symbol reference becomes either a top-level binding lookup or an
 * env~A.Bindings[~A] access. A lambda gets a native name, argument-count checks and parameter
 * code. Every procedure takes its parent LexicalEnvironment and an argument array, checks the
 * count, and stores arguments in fresh Bindings slots; nested procedures are created over that
 * environment and reach outer values by walking Parent links. Tail calls are returned as
 * Trampoline objects, while calls whose values are needed at once pass through Lunula.Bounce.
 */
using System;
using System.Net.Sockets;
using System.Reflection.Emit;
using Microsoft.Win32.SafeHandles;
using Lunula;

namespace Lunula {
  public partial class g2143____test_run_tests_lun : LunulaModule {
    #pragma warning disable 162
    private object g983_anonymous(LexicalEnvironment penv, object[] args)
    {
        // Each call gets a fresh one-slot environment chained to penv, and the checks below reject
        // any argument count other than 1 before the slot is filled.
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        // Equal(...) != false picks the first arm exactly when the argument is the value false.
        return (Lunula.Equal(env0.Bindings[0].Value, false) != false)
        ? new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value), new object[]{"Lunula.ToplevelLookupBinding(~A).Value", Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g878_compile_symbol).Value).Call(new object[]{env0.Parent.Bindings[0].Value}))})
        : new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value), new object[]{"env~A.Bindings[~A].Value /*~A*/ ", Lunula.Bounce(((Procedure)env0.Parent.Bindings[2].Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]{env0.Bindings[0].Value}))})), Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{env0.Bindings[0].Value})), env0.Parent.Bindings[0].Value});
    }

    /// <summary>
    /// Returns the empty string when the top-level procedure at g76__, applied to 0 and the
    /// argument, yields anything but false. Otherwise it builds a gg over env0, which holds the
    /// argument in slot 0, and returns what apq returns.
    /// </summary>
    private object g982_compile_parent(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-parent'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-parent'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g76__).Value).Call(new object[]{0d, env0.Bindings[0].Value})), false) == false)
        ? new Func<object>(() =>
          {
               return  "";
        })()
        : new Func<object>(() =>
          {
               return  new gg { env = env0, app = this }.apq();
        })();
    }

    /// <summary>
    /// Formats a gensym result and the given name as ~A_~A. It splits that text into a character
    /// list, runs the list through the local convert procedure, then joins the result back into a
    /// string and finally a symbol. The result is returned as a Trampoline on string-&gt;symbol.
    /// </summary>
    private object g972_make_valid_native_name(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 2);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'make-valid-native-name'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'make-valid-native-name'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        // convert must be in slot 1 before the return expression reads it from env0.Bindings[1].
        // Its parent is env0, so closures it creates see this environment too.
        env0.Bindings[1].Value = new Procedure("convert", env0, new Func<LexicalEnvironment, object[], object>(g973_convert));
        return new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g65_string__symbol).Value), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g67_list__string).Value).Call(new object[]{Lunula.Bounce(((Procedure)env0.Bindings[1].Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g220_string__list).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value).Call(new object[]{"~A_~A", Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g546_gensym).Value).Call(new object[0])), env0.Bindings[0].Value}))}))}))}))});
    }

    /// <summary>
    /// Walks a character list held in slot 0. An empty list yields null, which ends the recursion.
    /// For a non-empty list it tests whether the head character is alphabetic or numeric. gh then
    /// runs aps when the test is truthy and apt when it is not; both receive env0, so they see the
    /// list.
    /// </summary>
    private object g973_convert(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'convert'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'convert'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        // The != false arm is taken when null? returned false, that is, while the list still has a
        // head character.
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{env0.Bindings[0].Value})), false) != false)
        ? (((Lunula.Equal(Lunula.Bounce(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g976_anonymous)).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g651_char_alphabetic_).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]{env0.Bindings[0].Value}))}))})), false) == false)
          ? new Func<object>(() =>
            {
                return  new gh { env = env0, apr = this }.aps();
          })()
          : new Func<object>(() =>
            {
                return  new gh { env = env0, apr = this }.apt();
          })()))
        : new Func<object>(() =>
          {
               return  null;
        })();
    }

    /// <summary>
    /// First half of an or over the head character. A truthy alphabetic test result is returned as
    /// is. Otherwise the numeric test is applied to the head of the list in convert's slot 0, one
    /// Parent step up, and its result goes to g979.
    /// </summary>
    private object g976_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return (Lunula.Equal(env0.Bindings[0].Value, false) == false)
        ? env0.Bindings[0].Value
        : new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g979_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g102_char_numeric_).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]{env0.Parent.Bindings[0].Value}))}))});
    }

    /// <summary>
    /// Returns a truthy numeric test result unchanged and false otherwise. A character that is
    /// neither alphabetic nor numeric therefore makes the combined test in convert yield false.
    /// </summary>
    private object g979_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return (Lunula.Equal(env0.Bindings[0].Value, false) == false)
        ? env0.Bindings[0].Value
        : false;
    }

    /// <summary>
    /// Looks the symbol up with assoc in the top-level symbol-definitions value and passes whatever
    /// assoc returns, entry or miss, to g968.
    /// </summary>
    private object g967_compile_symbol(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'compile-symbol'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'compile-symbol'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g968_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g452_assoc).Value).Call(new object[]{env0.Bindings[0].Value, Lunula.ToplevelLookupBinding(g891_symbol_definitions).Value}))});
    }

    private object g968_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        // When not of the entry is truthy, meaning assoc found nothing, gi.apv runs first. Its
        // value lands in discard and is never read, so only its effects matter here.
        object discard = (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g90_not).Value).Call(new object[]{env0.Bindings[0].Value})), false) == false)
        ? new Func<object>(() =>
          {
               return  new gi { env = env0, apu = this }.apv();
        })()
        : false;
        return new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value), new object[]{"~A/*~A*/", Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{env0.Bindings[0].Value})), Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g78_car).Value).Call(new object[]{env0.Bindings[0].Value}))});
    }

    /// <summary>
    /// Arguments are the if form, the compile environment and a third value passed on to
    /// compile-form. The test (cadr) is compiled with false as that third value; the then form
    /// (caddr) and an optional else form (cadddr) get the caller's value. When cdddr is empty the
    /// else arm is the literal false. So (if a b) becomes (!Lunula.Equal(A, false) ? ((object)B) :
    /// ((object)false)), with A and B being the compiled texts.
    /// </summary>
    private object g965_compile_if(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 3);
        if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-if'.  Expected 3 but got " + args.Length);
        if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-if'.  Expected 3 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        env0.Bindings[2].Value = args[2];
        // The ((object)...) casts in the emitted text give both arms of the C# conditional the
        // same type even when the compiled expressions differ in type.
        return new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value), new object[]{"(!Lunula.Equal(~A, false) ? ((object)~A) : ((object)~A))\n", Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g885_compile_form).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g309_cadr).Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value, false})), Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g885_compile_form).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g364_caddr).Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value, env0.Bindings[2].Value})), (((Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g376_cdddr).Value).Call(new object[]{env0.Bindings[0].Value}))})), false) != false)
        ? new Func<object>(() =>
          {
               return  Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g885_compile_form).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g400_cadddr).Value).Call(new object[]{env0.Bindings[0].Value})), env0.Bindings[1].Value, env0.Bindings[2].Value}));
        })()
        : "false"))});
    }

    /// <summary>
    /// Slots 0 to 2 hold the three arguments. Slots 3 and 4 hold compile-lambda-bindings and
    /// compile-lambda-defines, created over env0 so they can read those arguments through Parent.
    /// The remaining work runs through g955 to g960, each layer storing one computed value,
    /// starting with the parameter list (cadr of the form in slot 1).
    /// </summary>
    private object g946_compile_lambda(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 5);
        if (args.Length > 3) throw new LunulaException("Too many arguments given to function 'compile-lambda'.  Expected 3 but got " + args.Length);
        if (args.Length < 3) throw new LunulaException("Too few arguments given to function 'compile-lambda'.  Expected 3 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        env0.Bindings[2].Value = args[2];
        env0.Bindings[3].Value = new Procedure("compile-lambda-bindings", env0, new Func<LexicalEnvironment, object[], object>(g947_compile_lambda_bindings));
        env0.Bindings[4].Value = new Procedure("compile-lambda-defines", env0, new Func<LexicalEnvironment, object[], object>(g953_compile_lambda_defines));
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g955_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g309_cadr).Value).Call(new object[]{env0.Bindings[1].Value}))});
    }

    /// <summary>
    /// Holds the parameter list and passes the body, cddr of the lambda form in compile-lambda's
    /// slot 1, to g956.
    /// </summary>
    private object g955_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g956_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g299_cddr).Value).Call(new object[]{env0.Parent.Bindings[1].Value}))});
    }

    /// <summary>
    /// Holds the body and hands its definitions, as found by lambda-defines, to g957.
    /// </summary>
    private object g956_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g957_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g898_lambda_defines).Value).Call(new object[]{env0.Bindings[0].Value}))});
    }

    /// <summary>
    /// Holds the definitions, reads the body back from g956's slot one Parent step up, and passes
    /// the body without definitions to g958.
    /// </summary>
    private object g957_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g958_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g910_lambda_body_sans_defines).Value).Call(new object[]{env0.Parent.Bindings[0].Value}))});
    }

    /// <summary>
    /// Four Parent steps (g957, g956, g955, compile-lambda) reach compile-lambda's third argument,
    /// which compiler-env-extend turns into the value for g959. Adding or removing a layer in this
    /// chain changes every such Parent count below it.
    /// </summary>
    private object g958_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g959_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g832_compiler_env_extend).Value).Call(new object[]{env0.Parent.Parent.Parent.Parent.Bindings[2].Value}))});
    }

    /// <summary>
    /// Five Parent steps reach compile-lambda's first argument; make-valid-native-name turns it
    /// into the name handed to g960.
    /// </summary>
    private object g959_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g960_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g962_make_valid_native_name).Value).Call(new object[]{env0.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value}))});
    }

    /// <summary>
    /// Last layer. The native name is in slot 0 and every earlier value is reachable through
    /// Parent, so gj builds the result from env0 alone.
    /// </summary>
    private object g960_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return new Func<object>(() =>
        {
             return new gj { env = env0, apw = this }.apx();
        })();
    }

    /// <summary>
    /// An empty definition list gives the empty string. Otherwise gk over env0 produces the text,
    /// seeing both arguments in slots 0 and 1.
    /// </summary>
    private object g953_compile_lambda_defines(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lambda-defines'.  Expected 2 but got " + args.Length);
        if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lambda-defines'.  Expected 2 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{env0.Bindings[0].Value})), false) == false)
        ? new Func<object>(() =>
          {
               return  "";
        })()
        : new Func<object>(() =>
          {
               return  new gk { env = env0, apy = this }.apz();
        })();
    }

    /// <summary>
    /// Computes the minimum and maximum argument counts of the parameter list in slot 0 and passes
    /// both to g952. compile-params sits in slot 2 so g952 can reach it one Parent step up.
    /// </summary>
    private object g947_compile_lambda_bindings(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 3);
        if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-lambda-bindings'.  Expected 2 but got " + args.Length);
        if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-lambda-bindings'.  Expected 2 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        env0.Bindings[2].Value = new Procedure("compile-params", env0, new Func<LexicalEnvironment, object[], object>(g948_compile_params));
        return new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g952_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g925_min_num_of_params).Value).Call(new object[]{env0.Bindings[0].Value})), Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g940_max_num_of_params).Value).Call(new object[]{env0.Bindings[0].Value}))});
    }

    /// <summary>
    /// Concatenates three pieces: an upper-bound check, a lower-bound check and the text from
    /// compile-params starting at index 0. The upper-bound check is left out when the maximum is
    /// the vararg marker, and the lower-bound message then gains "at least ". The function name in
    /// both messages is compile-lambda's slot 0, two Parent steps up. With minimum 2 and maximum 2,
    /// both checks appear saying Expected 2. With minimum 1 and a vararg maximum, only the lower
    /// check appears, saying Expected at least 1.
    /// </summary>
    private object g952_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);
        if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        // eq? returning false means a fixed maximum, so only then is the too-many check emitted.
        // The emitted lines have the same shape as the checks opening each method in this class.
        return new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g269_string_append).Value), new object[]{((Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{g942_vararg, env0.Bindings[1].Value})), false) != false)
        ? Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value).Call(new object[]{"if (args.Length > ~A) throw new Lunula.LunulaException(\"Too many arguments given to function '~A'.  Expected ~A but got \" + args.Length.ToString());\n", env0.Bindings[1].Value, env0.Parent.Parent.Bindings[0].Value, env0.Bindings[1].Value}))
        : ""), Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g267_format).Value).Call(new object[]{"if (args.Length < ~A) throw new Lunula.LunulaException(\"Too few arguments given to function '~A'.  Expected ~A~A but got \" + args.Length.ToString());\n", env0.Bindings[0].Value, env0.Parent.Parent.Bindings[0].Value, ((Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{g942_vararg, env0.Bindings[1].Value})), false) != false)
        ? ""
        : "at least "), env0.Bindings[0].Value})), Lunula.Bounce(((Procedure)env0.Parent.Bindings[2].Value).Call(new object[]{env0.Parent.Bindings[0].Value, 0d}))});
    }

    /// <summary>
    /// Walks the parameter list with a running index in slot 1, which starts at 0 from g952. The
    /// empty list ends with the empty string. A bare symbol, which max-num-of-params counts as
    /// vararg, goes to gl.aqb; any other value, such as a pair, goes to gl.aqc.
    /// </summary>
    private object g948_compile_params(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 2);
        if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'compile-params'.  Expected 2 but got " + args.Length);
        if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'compile-params'.  Expected 2 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        env0.Bindings[1].Value = args[1];
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{env0.Bindings[0].Value})), false) != false)
        ? new Func<object>(() =>
          {
               return  (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[]{env0.Bindings[0].Value})), false) == false)
               ? new Func<object>(() =>
                  {
                       return  new gl { env = env0, aqa = this }.aqb();
                })()
               : new Func<object>(() =>
                  {
                        return  new gl { env = env0, aqa = this }.aqc();
                })();
        })()
        : new Func<object>(() =>
          {
               return  "";
        })();
    }

    /// <summary>
    /// Returns 0 for the empty list and the g942_vararg marker when the list ends in a symbol. For
    /// a pair it recurses on the cdr through the top-level binding g940_max_num_of_params, and g943
    /// combines the result. Any other tail raises an error naming that binding with "parameter must
    /// be a symbol". For (a b) the recursion reaches 0 and g943 runs twice; for (a . r) it reaches
    /// r and the result is vararg.
    /// </summary>
    private object g941_max_num_of_params(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'max-num-of-params'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'max-num-of-params'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g240_null_).Value).Call(new object[]{env0.Bindings[0].Value})), false) != false)
        ? (((Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g263_symbol_).Value).Call(new object[]{env0.Bindings[0].Value})), false) != false)
          ? (((Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g237_cons_).Value).Call(new object[]{env0.Bindings[0].Value})), false) == false)
            ? new Func<object>(() =>
              {
                   return  new Trampoline(new Procedure("anonymous", env0, new Func<LexicalEnvironment, object[], object>(g943_anonymous)), new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g940_max_num_of_params).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g241_cdr).Value).Call(new object[]{env0.Bindings[0].Value}))}))});
            })()
            : new Func<object>(() =>
              {
                   return  new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g74_error).Value), new object[]{g940_max_num_of_params, "parameter must be a symbol"});
            })()))
          : new Func<object>(() =>
            {
                 return  g942_vararg;
          })()))
        : new Func<object>(() =>
          {
               return  (object)0d;
        })();
    }

    /// <summary>
    /// When the count from the cdr is not the vararg marker, the top-level procedure at g456__ is
    /// tail-called with 1 and that count. A vararg result is returned unchanged, so a single symbol
    /// tail makes the whole parameter list vararg.
    /// </summary>
    private object g943_anonymous(LexicalEnvironment penv, object[] args)
    {
        var env0 = new LexicalEnvironment(penv, 1);
        if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);
        if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length);

        env0.Bindings[0].Value = args[0];
        return (Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(new object[]{g942_vararg, env0.Bindings[0].Value})), false) != false)
        ? new Trampoline(((Procedure)Lunula.ToplevelLookupBinding(g456__).Value), new object[]{1d, env0.Bindings[0].Value})
        : env0.Bindings[0].Value;
    }
    #pragma warning restore 162
  }
}
