/*
 * Holds closure bodies for a test module; each class pairs a captured LexicalEnvironment with the
 * module instance, and its one method returns a Trampoline instead of making the call itself.
 * Nearly every class reports a failed expectation: it tail-calls the procedure bound under the
 * module's g74_error with g1289_test, a "FAILED: Expected ~S but got ~S" template, and the two
 * values in env. Class ap runs a procedure held in env and then tail-calls g1921_do_n_times with a
 * new first argument. Class bo prints a "--> Testing:" header line and then tail-calls a fresh
 * procedure built from g1800_anonymous. Each env and module field must be set before the method
 * runs.
 */
using Lunula;
namespace Lunula
{
  public partial class g2143____test_run_tests_lun : LunulaModule
  {
    /// <summary>
    /// Failure-report closure: abh only builds the call and never compares anything, so it reports
    /// a failure whenever it is invoked.
    /// </summary>
    private sealed class q
    {
      /// <summary>
      /// Captured environment: Bindings[1] fills the "Expected" slot and Bindings[0] the "got"
      /// slot, so it must hold at least two entries when abh runs.
      /// </summary>
      public LexicalEnvironment env;
      /// <summary>
      /// Module instance whose fields (g74_error, g1289_test) supply the binding key and the first
      /// argument; if it is left null, abh throws NullReferenceException.
      /// </summary>
      public g2143____test_run_tests_lun abg;
      /// <summary>
      /// The binding is looked up on every call rather than cached, so a later redefinition of that
      /// top-level entry changes what runs; a value that is not a Procedure throws
      /// InvalidCastException here, before any call is made.
      /// </summary>
      public object abh()
      {
        // The Trampoline is returned unrun, so nothing is printed or raised until the receiver
        // runs it. Example: with Bindings[1] = 3 and Bindings[0] = 4 the arguments are
        // (g1289_test, template, 3, 4), which reads "Expected 3 but got 4" if the callee fills the
        // ~S slots in order.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abg.g74_error).Value, new object[] {this.abg.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    /// <summary>
    /// Same failure report as q, built by abj.
    /// </summary>
    private sealed class r
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abi;
      public object abj()
      {
        // The argument order matters: swapping the two Bindings reads would print the actual value
        // as the expected one.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abi.g74_error).Value, new object[] {this.abi.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    /// <summary>
    /// Same failure report as q, built by abl.
    /// </summary>
    private sealed class t
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abk;
      public object abl()
      {
        // The template is passed as-is; filling its ~S slots is left entirely to the called
        // procedure.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abk.g74_error).Value, new object[] {this.abk.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class u
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abm;
      public object abn()
      {
        // A new argument array is allocated on each call, so no two invocations share or overwrite
        // each other's arguments.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abm.g74_error).Value, new object[] {this.abm.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class w
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abo;
      public object abp()
      {
        // The four leading spaces indent this message beneath the "--> Testing: ~S" header line
        // that bo prints.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abo.g74_error).Value, new object[] {this.abo.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class y
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abq;
      public object abr()
      {
        // env is only read here; neither binding is changed, so calling this method again gives
        // the same arguments.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abq.g74_error).Value, new object[] {this.abq.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class z
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abs;
      public object abt()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abs.g74_error).Value, new object[] {this.abs.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class aa
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abu;
      public object abv()
      {
        // g1289_test is read from the module instance at call time, so a change to that field is
        // seen by later calls.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abu.g74_error).Value, new object[] {this.abu.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ab
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun abw;
      public object abx()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.abw.g74_error).Value, new object[] {this.abw.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ac
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aby;
      public object abz()
      {
        // The captured values are passed through as stored objects, with no conversion; a null
        // binding value reaches the callee as null.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aby.g74_error).Value, new object[] {this.aby.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ad
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aca;
      public object acb()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aca.g74_error).Value, new object[] {this.aca.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ae
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acc;
      public object acd()
      {
        // Reading Bindings[1] before Bindings[0] only affects the array layout; neither read has
        // side effects.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acc.g74_error).Value, new object[] {this.acc.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class af
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ace;
      public object acf()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ace.g74_error).Value, new object[] {this.ace.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ag
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acg;
      public object ach()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acg.g74_error).Value, new object[] {this.acg.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ah
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aci;
      public object acj()
      {
        // If env has fewer than two bindings, the index read fails before any Trampoline is built.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aci.g74_error).Value, new object[] {this.aci.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ai
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ack;
      public object acl()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ack.g74_error).Value, new object[] {this.ack.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class aj
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acm;
      public object acn()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acm.g74_error).Value, new object[] {this.acm.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ak
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aco;
      public object acp()
      {
        // Same construction as q's abh: look up g74_error, cast, and defer the call.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aco.g74_error).Value, new object[] {this.aco.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class al
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acq;
      public object acr()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acq.g74_error).Value, new object[] {this.acq.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class am
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acs;
      public object act()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acs.g74_error).Value, new object[] {this.acs.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class an
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acu;
      public object acv()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acu.g74_error).Value, new object[] {this.acu.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ao
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acw;
      public object acx()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acw.g74_error).Value, new object[] {this.acw.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    /// <summary>
    /// Closure that runs the zero-argument procedure held in env, then tail-calls g1921_do_n_times
    /// with a value derived from Bindings[0] and the same procedure.
    /// </summary>
    private sealed class ap
    {
      /// <summary>
      /// Bindings[0] is the value combined with 1d through g483__; Bindings[1] must be a Procedure
      /// that accepts an empty argument list.
      /// </summary>
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun acy;
      public object acz()
      {
        // Holds the bounced result of the zero-argument call.
        object g178_foo;
        // Bounce resolves any Trampoline the call returns, so that procedure's work has finished
        // before the next step starts; a non-Procedure in Bindings[1] throws InvalidCastException
        // here.
        g178_foo = Lunula.Bounce(((Procedure)env.Bindings[1].Value).Call(new object[] {}));
        // C# builds the arguments left to right, so g483__ is looked up, called and bounced before
        // the Trampoline exists; only the g1921_do_n_times call is deferred. The literal 1d is a
        // double. Example: with Bindings[0] = 3d, g483__ gets (3d, 1d), its result becomes the
        // first argument of the next g1921_do_n_times call, and Bindings[1] is passed on as the
        // same procedure object.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.acy.g1921_do_n_times).Value, new object[] {Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(this.acy.g483__).Value).Call(new object[] {env.Bindings[0].Value,1d})),env.Bindings[1].Value});
      }
    }
    private sealed class aq
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ada;
      public object adb()
      {
        // Same failure report as q; like every report here, it only takes effect once the returned
        // Trampoline is run.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ada.g74_error).Value, new object[] {this.ada.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ar
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adc;
      public object ade()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adc.g74_error).Value, new object[] {this.adc.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class at
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adf;
      public object adg()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adf.g74_error).Value, new object[] {this.adf.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class au
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adh;
      public object adi()
      {
        // Both top-level lookups in this method go through the module field, so it must point at
        // an initialised module instance.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adh.g74_error).Value, new object[] {this.adh.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class av
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adj;
      public object adk()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adj.g74_error).Value, new object[] {this.adj.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class aw
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adl;
      public object adm()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adl.g74_error).Value, new object[] {this.adl.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ax
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adn;
      public object ado()
      {
        // Returning the Trampoline hands the call to whoever runs the returned value, rather than
        // nesting it inside this method.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adn.g74_error).Value, new object[] {this.adn.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ay
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adp;
      public object adq()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adp.g74_error).Value, new object[] {this.adp.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class az
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adr;
      public object ads()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adr.g74_error).Value, new object[] {this.adr.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ba
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adt;
      public object adu()
      {
        // Because the procedure is cast only when this method runs, a binding that is still unset
        // at that point fails here, not when the closure is created.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adt.g74_error).Value, new object[] {this.adt.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bb
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adv;
      public object adw()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adv.g74_error).Value, new object[] {this.adv.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bc
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adx;
      public object ady()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adx.g74_error).Value, new object[] {this.adx.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bd
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun adz;
      public object aea()
      {
        // Same failure report as q, built by aea.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.adz.g74_error).Value, new object[] {this.adz.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class be
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aeb;
      public object aec()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aeb.g74_error).Value, new object[] {this.aeb.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bf
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aed;
      public object aee()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aed.g74_error).Value, new object[] {this.aed.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bg
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aef;
      public object aeg()
      {
        // The message reports only the two captured values; nothing else from env goes into it.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aef.g74_error).Value, new object[] {this.aef.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bh
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aeh;
      public object aei()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aeh.g74_error).Value, new object[] {this.aeh.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bi
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aej;
      public object aek()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aej.g74_error).Value, new object[] {this.aej.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bj
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ael;
      public object aem()
      {
        // Same failure report as q, built by aem.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ael.g74_error).Value, new object[] {this.ael.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bk
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aen;
      public object aeo()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aen.g74_error).Value, new object[] {this.aen.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bl
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aep;
      public object aeq()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aep.g74_error).Value, new object[] {this.aep.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bm
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aer;
      public object aes()
      {
        // Same failure report as q, built by aes.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aer.g74_error).Value, new object[] {this.aer.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bn
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aet;
      public object aeu()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aet.g74_error).Value, new object[] {this.aet.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    /// <summary>
    /// Closure that prints a header naming the module's g629_a value on its own line, then starts a
    /// procedure built from g1800_anonymous with a value from env and a string.
    /// </summary>
    private sealed class bo
    {
      /// <summary>
      /// Bindings[0] becomes the new procedure's first argument; env itself is also handed to that
      /// procedure when it is created.
      /// </summary>
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aev;
      public object aew()
      {
        // display is looked up before format runs, so it is the binding present at this moment
        // that prints the header.
        Procedure g7227_temp = (Procedure)Lunula.ToplevelLookupBinding(this.aev.g242_display).Value;
        object g7225_temp;
        object g7226_temp;
        // A one-element array, since display receives only the formatted header string.
        object[] g7232_tmp = new object[1];
        // format builds the header from "--> Testing: ~S" and g629_a and is bounced, so display
        // gets the finished string rather than a Trampoline; display's own result is bounced too,
        // so the text is written before newline runs.
        g7232_tmp[0] = Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(this.aev.g267_format).Value).Call(new object[] {"--> Testing: ~S",this.aev.g629_a}));g7225_temp = Lunula.Bounce(g7227_temp.Call(g7232_tmp));
        // newline must follow display so the header ends its line before any output from the
        // procedure started below.
        g7226_temp = Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(this.aev.g254_newline).Value).Call(new object[] {}));
        // A fresh Procedure named "anonymous" is made on every call, running the module's
        // g1800_anonymous with this closure's env; it is held only in this local variable and is
        // not stored in any top-level binding.
        Procedure g4198_loop = new Procedure("anonymous",env, new System.Func<LexicalEnvironment, object[],object>(this.aev.g1800_anonymous));
        // Two arguments for the new procedure: the captured Bindings[0] value and a fixed string.
        object[] g7233_tmp = new object[2];
        g7233_tmp[0] = env.Bindings[0].Value;
        g7233_tmp[1] = "hellotherebob";
        // A tail call: aew's final result is whatever that procedure returns once the Trampoline
        // is run.
        return new Trampoline((Procedure)g4198_loop, g7233_tmp);
      }
    }
    private sealed class bp
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aex;
      public object aey()
      {
        // Same failure report as q, built by aey.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aex.g74_error).Value, new object[] {this.aex.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bq
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aez;
      public object afa()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aez.g74_error).Value, new object[] {this.aez.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class br
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afb;
      public object afc()
      {
        // Indexing env.Bindings requires at least two entries, as in q.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afb.g74_error).Value, new object[] {this.afb.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bs
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afd;
      public object afe()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afd.g74_error).Value, new object[] {this.afd.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bt
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aff;
      public object afg()
      {
        // Same failure report as q, built by afg.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aff.g74_error).Value, new object[] {this.aff.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bu
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afh;
      public object afi()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afh.g74_error).Value, new object[] {this.afh.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bv
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afj;
      public object afk()
      {
        // The cast to Procedure and the binding lookup happen on every call, as in q's abh.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afj.g74_error).Value, new object[] {this.afj.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bw
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afl;
      public object afm()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afl.g74_error).Value, new object[] {this.afl.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bx
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afn;
      public object afo()
      {
        // Same failure report as q, built by afo.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afn.g74_error).Value, new object[] {this.afn.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class bz
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afp;
      public object afq()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afp.g74_error).Value, new object[] {this.afp.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ca
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afr;
      public object afs()
      {
        // Same failure report as q; the values in env are passed through unchanged.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afr.g74_error).Value, new object[] {this.afr.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class cb
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun aft;
      public object afu()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.aft.g74_error).Value, new object[] {this.aft.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class cc
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afv;
      public object afw()
      {
        // Same failure report as q, built by afw.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afv.g74_error).Value, new object[] {this.afv.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class cd
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afx;
      public object afy()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afx.g74_error).Value, new object[] {this.afx.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ce
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun afz;
      public object aga()
      {
        // Same failure report as q; like all of them, it is deferred through a Trampoline.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.afz.g74_error).Value, new object[] {this.afz.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
  }
}
