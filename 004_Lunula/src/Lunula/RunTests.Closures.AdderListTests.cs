using Lunula;
namespace Lunula
{
  public partial class g2143____test_run_tests_lun : LunulaModule
  {
    /// <summary>
    /// Builds a test failure report from a captured environment. Both fields must be set before ajw
    /// runs, or it throws NullReferenceException.
    /// </summary>
    private sealed class ee
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ajv;
      /// <summary>
      /// Hands the error call back as a Trampoline instead of making it here, so the caller decides
      /// when the report is raised.
      /// </summary>
      public object ajw()
      {
        // The two ~S directives take their arguments in order, so Bindings[1] is reported as the
        // expected value and Bindings[0] as the actual one. Swapping the slots would mislabel the
        // output. The error binding is looked up again on every call. If that binding holds a
        // non-procedure, the cast throws.
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ajv.g74_error).Value, new object[] {this.ajv.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    /// <summary>
    /// Same as ee, reading the same two slots of its own environment. Each class from here to er
    /// keeps that slot order too, so a change to the layout must be made in all of them.
    /// </summary>
    private sealed class ef
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ajx;
      public object ajy()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ajx.g74_error).Value, new object[] {this.ajx.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class eg
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun ajz;
      public object aka()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.ajz.g74_error).Value, new object[] {this.ajz.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class eh
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akb;
      public object akc()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akb.g74_error).Value, new object[] {this.akb.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ei
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akd;
      public object ake()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akd.g74_error).Value, new object[] {this.akd.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ej
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akf;
      public object akg()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akf.g74_error).Value, new object[] {this.akf.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ek
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akh;
      public object aki()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akh.g74_error).Value, new object[] {this.akh.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class el
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akj;
      public object akk()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akj.g74_error).Value, new object[] {this.akj.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class em
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akl;
      public object akm()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akl.g74_error).Value, new object[] {this.akl.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class en
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akn;
      public object ako()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akn.g74_error).Value, new object[] {this.akn.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class eo
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akp;
      public object akq()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akp.g74_error).Value, new object[] {this.akp.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class ep
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akr;
      public object aks()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akr.g74_error).Value, new object[] {this.akr.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class eq
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akt;
      public object aku()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akt.g74_error).Value, new object[] {this.akt.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
    private sealed class er
    {
      public LexicalEnvironment env;
      public g2143____test_run_tests_lun akv;
      public object akw()
      {
        return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(this.akv.g74_error).Value, new object[] {this.akv.g1289_test,"    FAILED: Expected ~S but got ~S",env.Bindings[1].Value,env.Bindings[0].Value});
      }
    }
  }
}
