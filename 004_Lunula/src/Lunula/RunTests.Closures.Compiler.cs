/*
 * Holds closure classes that build C# source text and update the module's top-level lists. Each
 * class keeps a LexicalEnvironment and a reference to the module instance, reads its arguments
 * from env.Bindings (and outer frames through env.Parent), and finds other procedures by passing
 * the module's g-fields to Lunula.ToplevelLookupBinding. Inner calls are made on the spot through
 * Lunula.Bounce, while each method's outermost call is not made here but packed as procedure plus
 * argument array into the Lunula.Trampoline it returns. Several methods fill templates such as
 * "return ~A;\n" or "private object ~A(Lunula.LexicalEnvironment penv, object[] args)" with
 * results of g885_compile_form, g878_compile_symbol and similar, and some push entries onto
 * g891_symbol_definitions or g896_compiled_lambda_procs. The shown constructors set nothing, so
 * env and the module field must be assigned before any method runs, since every method
 * dereferences them.
 */
#pragma warning disable 109
#pragma warning disable 162
using Lunula;
namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule {
private sealed partial class gf {
  /// <summary>
  /// Frame holding this closure's arguments: apn and apo read binding 0 as the list being split and
  /// binding 1 as the value passed unchanged to each compile call.
  /// </summary>
  public Lunula.LexicalEnvironment env;
  /// <summary>
  /// Module whose fields are the lookup keys. Procedures are looked up again on every call, not
  /// cached, so rebinding a top-level name changes what later calls use.
  /// </summary>
  public g2143____test_run_tests_lun apm;
  #pragma warning disable 109
  /// <summary>
  /// Applies g78_car to binding 0 and gives the result, binding 1 and false to g885_compile_form.
  /// False fills the same third slot that gt.aqv also sets to false for forms that are not last.
  /// </summary>
  public object apn() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g885_compile_form).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value), (false)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  /// <summary>
  /// Splits binding 0 with g78_car and g241_cdr, compiles the head with g885_compile_form and the
  /// tail with g1000_compile_parameters, and joins them with ", ". If the head gives "a" and the
  /// tail gives "b, c", the result is "a, b, c".
  /// </summary>
  public object apo() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g267_format).Value)), (new object[] {("~A, ~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g885_compile_form).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value), (false)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g1000_compile_parameters).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apm.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value)})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure whose single method prefixes ".Parent" to text made by a procedure stored one frame out.
/// </summary>
private sealed class gg {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun app;
  #pragma warning disable 109
  public gg() {
  }
  /// <summary>
  /// Calls the procedure in the parent frame's binding 2 on g483__ of binding 0 and 1d, then puts
  /// ".Parent" in front of what it returns. The numeric argument is the double 1d, as numbers are
  /// passed as doubles in this code.
  /// </summary>
  public object apq() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(app.g267_format).Value)), (new object[] {(".Parent~A"), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[2].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(app.g483__).Value)).Call((new object[] {(env.Bindings[0].Value), (1d)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Two variants that rebuild a list by consing a new head onto the result of the parent frame's
/// binding 1 procedure applied to the tail of binding 0.
/// </summary>
private sealed class gh {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun apr;
  #pragma warning disable 109
  public gh() {
  }
  /// <summary>
  /// Keeps the original head. For a list whose head is x, the result is x consed onto whatever the
  /// parent procedure returns for the tail.
  /// </summary>
  public object aps() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apr.g59_cons).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apr.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[1].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apr.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  /// <summary>
  /// Same as aps except the head is replaced by the char '_', so the length stays the same but
  /// every position handled here becomes '_'.
  /// </summary>
  public object apt() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apr.g59_cons).Value)), (new object[] {('_'), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[1].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apr.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure that registers a symbol together with its native name in g891_symbol_definitions.
/// </summary>
private sealed class gi {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun apu;
  #pragma warning disable 109
  public gi() {
  }
  public object apv() {
    var name = env.Bindings[0];
    // Stores in binding 0 the pair made of the outer symbol (parent binding 0) and its
    // g962_make_valid_native_name form. This must happen before the next statement, which reads
    // binding 0 to build the new list entry.
    name.Value = Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apu.g59_cons).Value)).Call((new object[] {(env.Parent.Bindings[0].Value), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apu.g962_make_valid_native_name).Value)).Call((new object[] {(env.Parent.Bindings[0].Value)})))})));
    var definitions = Lunula.ToplevelLookupBinding(apu.g891_symbol_definitions);
    // Pushes the pair onto the front of g891_symbol_definitions and returns the whole new list,
    // because the value of a C# assignment expression is the value that was assigned.
    return (definitions.Value = Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apu.g59_cons).Value)).Call((new object[] {(env.Bindings[0].Value), (Lunula.ToplevelLookupBinding(apu.g891_symbol_definitions).Value)}))));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure that generates a complete C# method for a lambda, saves its text, and returns the
/// expression that builds a Procedure object at run time.
/// </summary>
private sealed class gj {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun apw;
  #pragma warning disable 109
  public gj() {
  }
  /// <summary>
  /// The frame depth in each Parent chain is fixed by how the closures are nested, so moving this
  /// closure shifts every index read here.
  /// </summary>
  public object apx() {
    var procs = Lunula.ToplevelLookupBinding(apw.g896_compiled_lambda_procs);
    // Produces the line that creates the new frame from penv. Its size is g456__ applied to
    // g922_arity of the lambda (five frames out) and g77_list_length of the list held three frames
    // out.
    var envSetup = Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g267_format).Value)).Call((new object[] {("Lunula.LexicalEnvironment env = new Lunula.LexicalEnvironment(penv, ~A);\n"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g456__).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g922_arity).Value)).Call((new object[] {(env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g77_list_length).Value)).Call((new object[] {(env.Parent.Parent.Parent.Bindings[0].Value)})))})))})));
    // Fills the method template with, in order: the generated name (this frame's binding 0), the
    // frame setup line, the text from the procedures in binding 3 and binding 4 six frames out,
    // and the body from g883_compile_list_return_last. The body gets true, the flag that gt.aqu
    // passes on, so only the last form becomes a return.
    var lambdaProc = Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g267_format).Value)).Call((new object[] {("private object ~A(Lunula.LexicalEnvironment penv, object[] args)\n{\n~A~A~A~A}\n"), (env.Bindings[0].Value), envSetup, Lunula.Bounce(((Lunula.Procedure)(env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[3].Value)).Call((new object[] {(env.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value), (env.Parent.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[4].Value)).Call((new object[] {(env.Parent.Parent.Parent.Bindings[0].Value), (env.Parent.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g883_compile_list_return_last).Value)).Call((new object[] {(env.Parent.Parent.Bindings[0].Value), (env.Parent.Bindings[0].Value), (true)})))})));
    // Reads g896_compiled_lambda_procs again only after the body has been compiled, so entries
    // pushed during that compile are kept beneath the new one rather than overwritten.
    procs.Value = Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g59_cons).Value)).Call((new object[] {lambdaProc, (Lunula.ToplevelLookupBinding(apw.g896_compiled_lambda_procs).Value)})));
    // The returned text names the method just stored, so both must use binding 0. With name p1 and
    // label f, the text is new Lunula.Procedure("f", env, p1). Its (penv, args) signature matches
    // the System.Func delegates used in gm and gx.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apw.g267_format).Value)), (new object[] {("new Lunula.Procedure(\"~A\", env, ~A)"), (env.Parent.Parent.Parent.Parent.Parent.Parent.Bindings[0].Value), (env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure that compiles a run of defines one at a time, first item here and the rest through an
/// outer procedure.
/// </summary>
private sealed class gk {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun apy;
  #pragma warning disable 109
  public gk() {
  }
  public object apz() {
    // Compiles the head of binding 0 with g954_compile_define and appends the text from the
    // parent's binding 4 procedure for the tail. Binding 1 is passed to both, and the pieces are
    // joined by ";\n ".
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apy.g267_format).Value)), (new object[] {("~A;\n ~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apy.g954_compile_define).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apy.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value)}))), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[4].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(apy.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value)})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Emits parameter-binding statements. Each method first records a name in the environment held in
/// the parent's binding 1 and then compiles a lookup of that name.
/// </summary>
private sealed class gl {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqa;
  #pragma warning disable 109
  public gl() {
  }
  public object aqb() {
    // The name is defined before g950_compile_lookup runs, so the lookup can find it in that same
    // environment.
    Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g847_compiler_env_define).Value)).Call((new object[] {(env.Parent.Bindings[1].Value), (env.Bindings[0].Value)})));
    // Emits a statement assigning Lunula.ConsFromArray(args, i) to the rest parameter, where i is
    // binding 1, the position where the collected arguments start.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g267_format).Value)), (new object[] {("~A = Lunula.ConsFromArray(args, ~A);\n"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g950_compile_lookup).Value)).Call((new object[] {(env.Bindings[0].Value), (env.Parent.Bindings[1].Value)}))), (env.Bindings[1].Value)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object aqc() {
    // Defines the head of the parameter list before its lookup is compiled.
    Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g847_compiler_env_define).Value)).Call((new object[] {(env.Parent.Bindings[1].Value), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))})));
    // Emits "<lookup> = args[i];" for the head with i taken from binding 1, then adds the text
    // from the parent's binding 2 procedure for the tail, with i combined with 1d through g456__.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g267_format).Value)), (new object[] {("~A = args[~A];\n~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g950_compile_lookup).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Parent.Bindings[1].Value)}))), (env.Bindings[1].Value), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[2].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqa.g456__).Value)).Call((new object[] {(1d), (env.Bindings[1].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure that starts a fresh anonymous procedure to work out the largest parameter count.
/// </summary>
private sealed class gm {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqd;
  #pragma warning disable 109
  public gm() {
  }
  public object aqe() {
    // Wraps aqd.g943_anonymous in a new Procedure over this frame and passes it
    // g940_max_num_of_params of the tail of binding 0, so the first element is skipped.
    return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(aqd.g943_anonymous)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqd.g940_max_num_of_params).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqd.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Combines 1d with the minimum parameter count of the tail of binding 0.
/// </summary>
private sealed class gn {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqf;
  #pragma warning disable 109
  public gn() {
  }
  public object aqg() {
    // g925_min_num_of_params of the tail of binding 0, passed with 1d to g456__. It mirrors go,
    // which uses g922_arity instead.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqf.g456__).Value)), (new object[] {(1d), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqf.g925_min_num_of_params).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqf.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Combines 1d with the arity of the tail of binding 0.
/// </summary>
private sealed class go {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqh;
  #pragma warning disable 109
  public go() {
  }
  public object aqi() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqh.g456__).Value)), (new object[] {(1d), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqh.g922_arity).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqh.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
private sealed class gp {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqj;
  #pragma warning disable 109
  public gp() {
  }
  /// <summary>
  /// Passes the tail of binding 0 to g910_lambda_body_sans_defines, so the first element is left
  /// out.
  /// </summary>
  public object aqk() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqj.g910_lambda_body_sans_defines).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqj.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  /// <summary>
  /// Returns binding 0 directly with no Trampoline, which makes the value available at once.
  /// </summary>
  public object aql() {
    return (env.Bindings[0].Value);
  }
  #pragma warning restore 109
}
private sealed class gq {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqm;
  #pragma warning disable 109
  public gq() {
  }
  /// <summary>
  /// Keeps the head of binding 0 and conses it onto g898_lambda_defines of the tail, so only the
  /// tail is transformed.
  /// </summary>
  public object aqn() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqm.g59_cons).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqm.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqm.g898_lambda_defines).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqm.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
private sealed class gr {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqo;
  #pragma warning disable 109
  public gr() {
  }
  public object aqp() {
    // Passes only the tail of binding 0 to g893_vararg_lambda_list_.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqo.g893_vararg_lambda_list_).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqo.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))}));
  }
  #pragma warning restore 109
}
private sealed class gs {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqq;
  #pragma warning disable 109
  public gs() {
  }
  /// <summary>
  /// Compiles just the head symbol and ignores the tail.
  /// </summary>
  public object aqr() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g878_compile_symbol).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object aqs() {
    // Compiles the head symbol and joins it with ", " to the text returned by the parent's binding
    // 1 procedure for the tail.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g267_format).Value)), (new object[] {("~a, ~a"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g878_compile_symbol).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))}))), Lunula.Bounce(((Lunula.Procedure)(env.Parent.Bindings[1].Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqq.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Compiles a sequence of forms. Each form before the last becomes a variable assignment, and the
/// last one becomes a return.
/// </summary>
private sealed class gt {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqt;
  #pragma warning disable 109
  public gt() {
  }
  public object aqu() {
    // Compiles the head of binding 0 with binding 1 and the flag in binding 2, wrapped as "return
    // ~A;\n".
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g267_format).Value)), (new object[] {("return ~A;\n"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g885_compile_form).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value), (env.Bindings[2].Value)})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object aqv() {
    // Assigns a non-final form to a new variable named by g546_gensym, because a bare C#
    // expression is not always a valid statement. The head is always compiled with false, and only
    // the tail keeps binding 2. For (f g) the output is "object <name> = <f>;\n" followed by the
    // text for (g).
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g267_format).Value)), (new object[] {("object ~A = ~A;\n~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g546_gensym).Value)).Call((new object[] {}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g885_compile_form).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value), (false)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g883_compile_list_return_last).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqt.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)}))), (env.Bindings[1].Value), (env.Bindings[2].Value)})))}));
  }
  #pragma warning restore 109
}
private sealed class gu {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqw;
  #pragma warning disable 109
  public gu() {
  }
  public object aqx() {
    // Writes the head of binding 0 with "~A" and ignores the tail.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g267_format).Value)), (new object[] {("~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object aqy() {
    // Writes the head, then ", ", then the text g880_comma_parameters returns for the tail. For (a
    // b c), the result is "a, " followed by that text for (b c).
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g269_string_append).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g267_format).Value)).Call((new object[] {("~A"), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))}))), (", "), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g880_comma_parameters).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqw.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
/// <summary>
/// Closure that turns a literal in binding 0 into C# source text. The caller picks which method to
/// run for each kind of literal.
/// </summary>
private sealed class gv {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun aqz;
  #pragma warning disable 109
  public gv() {
  }
  public object ara() {
    // Wraps the value in a double cast, giving ((double)5) for 5, so emitted numbers have the same
    // type as the 1d literals used here.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g267_format).Value)), (new object[] {("((double)~A)"), (env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object arb() {
    // Formats the value with the "~S" directive, not "~A".
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g267_format).Value)), (new object[] {("~S"), (env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object arc() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g878_compile_symbol).Value)), (new object[] {(env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object ard() {
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g873_compile_char).Value)), (new object[] {(env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object are() {
    // Compiles both halves of the pair on their own with g876_compile_self_evaluating and passes
    // the two texts to g870_compile_cons.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g870_compile_cons).Value)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g876_compile_self_evaluating).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g876_compile_self_evaluating).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g241_cdr).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
  #pragma warning disable 109
  public object arf() {
    // Fallback for any other value. It calls g74_error with the lookup key
    // aqz.g876_compile_self_evaluating itself (not its bound value), the message template and the
    // value.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(aqz.g74_error).Value)), (new object[] {(aqz.g876_compile_self_evaluating), ("Unknown literal type ~A"), (env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
}
private sealed class gw {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun arg;
  #pragma warning disable 109
  public gw() {
  }
  public object arh() {
    // Puts the value between single quotes, so x becomes 'x', the form of a C# char literal.
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(arg.g267_format).Value)), (new object[] {("'~A'"), (env.Bindings[0].Value)}));
  }
  #pragma warning restore 109
}
private sealed class gx {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun ari;
  #pragma warning disable 109
  public gx() {
  }
  public object arj() {
    // Creates an anonymous Procedure over this frame around ari.g852_anonymous and gives it
    // g452_assoc of binding 1 and the head of binding 0, in that argument order.
    return new Lunula.Trampoline(new Lunula.Procedure("anonymous", env, new System.Func<Lunula.LexicalEnvironment, object[], object>(ari.g852_anonymous)), (new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ari.g452_assoc).Value)).Call((new object[] {(env.Bindings[1].Value), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ari.g78_car).Value)).Call((new object[] {(env.Bindings[0].Value)})))})))}));
  }
  #pragma warning restore 109
}
private sealed class gy {
  public Lunula.LexicalEnvironment env;
  public g2143____test_run_tests_lun ark;
  #pragma warning disable 109
  public gy() {
  }
  public object arl() {
    // Replaces the head of the parent's binding 0 with that head plus one new entry at the end:
    // the pair of parent binding 1 and g853_nothing. For a head of ((k . v)) and a name n, the new
    // head is ((k . v) (n . g853_nothing)).
    return new Lunula.Trampoline(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ark.g335_set_car_).Value)), (new object[] {(env.Parent.Bindings[0].Value), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ark.g435_append).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ark.g78_car).Value)).Call((new object[] {(env.Parent.Bindings[0].Value)}))), Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ark.g168_list).Value)).Call((new object[] {Lunula.Bounce(((Lunula.Procedure)(Lunula.ToplevelLookupBinding(ark.g59_cons).Value)).Call((new object[] {(env.Parent.Bindings[1].Value), (ark.g853_nothing)})))})))})))}));
  }
  #pragma warning restore 109
}
private sealed partial class gz {
  /// <summary>
  /// Frame this closure reads its arguments from. It must be set before any method uses it.
  /// </summary>
  public Lunula.LexicalEnvironment env;
  /// <summary>
  /// Module instance whose fields serve as top-level lookup keys.
  /// </summary>
  public g2143____test_run_tests_lun arm;
  #pragma warning disable 109
  public gz() {
  }
  #pragma warning restore 109
}
}
}
