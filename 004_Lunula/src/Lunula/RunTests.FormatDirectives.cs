namespace Lunula
{
  public partial class g2143____test_run_tests_lun : LunulaModule
  {
    /// <summary>
    /// Final step of the loop: the collected text is read back from the port in the parent frame's
    /// first binding. It is returned as a tail call, so that string becomes the loop's result.
    /// </summary>
    object FormatLoopEnd (Lunula.LexicalEnvironment env)
    {
      return new Trampoline ((Procedure)ToplevelLookupBinding(g280_get_output_string).Value, new object[] {env.Parent.Bindings[0].Value});
    }
    object FormatLoopChar (Lunula.LexicalEnvironment env)
    {
      // A plain character is written to the port before the loop is re-entered with the remaining
      // characters. The argument list in Bindings[1] passes through unchanged.
      Bounce(((Procedure)ToplevelLookupBinding(g193_write_char).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call (new object[] {env.Bindings[0].Value})), env.Parent.Bindings[0].Value}));
      return new Trampoline ((Procedure)env.Parent.Bindings[1].Value, new object[] {Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call (new object[] {env.Bindings[0].Value})), env.Bindings[1].Value});
    }
    object FormatLoopDirective (Lunula.LexicalEnvironment env)
    {
      // A '~' with nothing after it has no directive character, so it is an error rather than
      // being printed. Otherwise the character after '~' goes to the dispatcher, whose parent
      // frame is this loop frame.
      return Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call (new object[] {env.Bindings[0].Value}))})), false)
        ? new Trampoline (new Procedure ("anonymous", env, g291_anonymous), new object[] {Bounce(((Procedure)ToplevelLookupBinding(g309_cadr).Value).Call (new object[] {env.Bindings[0].Value}))})
        : new Trampoline ((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] {g267_format, "Incomplete escape sequence"});
    }
    /// <summary>
    /// Directive frames are three deep. Bindings[0] is the directive character, Parent holds the
    /// remaining format characters and arguments, and Parent.Parent holds the port and the loop
    /// procedure.
    /// </summary>
    object FormatDirectiveA (Lunula.LexicalEnvironment env)
    {
      // Running out of arguments is an error, and the message ends with the directive character
      // itself.
      if (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call (new object[] {env.Parent.Bindings[1].Value})), false))
        return new Trampoline ((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] {g267_format, Bounce(((Procedure)ToplevelLookupBinding(g269_string_append).Value).Call (new object[] {"No value for escape sequence ", Bounce(((Procedure)ToplevelLookupBinding(g67_list__string).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g168_list).Value).Call (new object[] {env.Bindings[0].Value}))}))}))});
      Bounce(((Procedure)ToplevelLookupBinding(g242_display).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call (new object[] {env.Parent.Bindings[1].Value})), env.Parent.Parent.Bindings[0].Value}));
      // cddr skips both the '~' and the directive character, so "~a rest" continues with " rest";
      // exactly one argument is consumed.
      return new Trampoline ((Procedure)env.Parent.Parent.Bindings[1].Value, new object[] {Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call (new object[] {env.Parent.Bindings[0].Value})), Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call (new object[] {env.Parent.Bindings[1].Value}))});
    }
    object FormatDirectiveS (Lunula.LexicalEnvironment env)
    {
      if (!Equal(Bounce(((Procedure)ToplevelLookupBinding(g240_null_).Value).Call (new object[] {env.Parent.Bindings[1].Value})), false))
        return new Trampoline ((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] {g267_format, Bounce(((Procedure)ToplevelLookupBinding(g269_string_append).Value).Call (new object[] {"No value for escape sequence ", Bounce(((Procedure)ToplevelLookupBinding(g67_list__string).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g168_list).Value).Call (new object[] {env.Bindings[0].Value}))}))}))});
      // Same as the display directive, except the value goes through write.
      Bounce(((Procedure)ToplevelLookupBinding(g249_write).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g78_car).Value).Call (new object[] {env.Parent.Bindings[1].Value})), env.Parent.Parent.Bindings[0].Value}));
      return new Trampoline ((Procedure)env.Parent.Parent.Bindings[1].Value, new object[] {Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call (new object[] {env.Parent.Bindings[0].Value})), Bounce(((Procedure)ToplevelLookupBinding(g241_cdr).Value).Call (new object[] {env.Parent.Bindings[1].Value}))});
    }
    object FormatDirectivePercent (Lunula.LexicalEnvironment env)
    {
      Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call (new object[] {env.Parent.Parent.Bindings[0].Value}));
      // Consumes no argument, so the argument list is passed on unchanged.
      return new Trampoline ((Procedure)env.Parent.Parent.Bindings[1].Value, new object[] {Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call (new object[] {env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value});
    }
    object FormatDirectiveTilde (Lunula.LexicalEnvironment env)
    {
      // A doubled tilde emits one '~' and, like the newline directive, consumes no argument.
      Bounce(((Procedure)ToplevelLookupBinding(g193_write_char).Value).Call (new object[] {'~', env.Parent.Parent.Bindings[0].Value}));
      return new Trampoline ((Procedure)env.Parent.Parent.Bindings[1].Value, new object[] {Bounce(((Procedure)ToplevelLookupBinding(g299_cddr).Value).Call (new object[] {env.Parent.Bindings[0].Value})), env.Parent.Bindings[1].Value});
    }
    object FormatDirectiveOther (Lunula.LexicalEnvironment env)
    {
      // Any other directive character is rejected, and the message includes that character.
      return new Trampoline ((Procedure)ToplevelLookupBinding(g74_error).Value, new object[] {g267_format, Bounce(((Procedure)ToplevelLookupBinding(g269_string_append).Value).Call (new object[] {"Unrecognized escape sequence ", Bounce(((Procedure)ToplevelLookupBinding(g67_list__string).Value).Call (new object[] {Bounce(((Procedure)ToplevelLookupBinding(g168_list).Value).Call (new object[] {env.Bindings[0].Value}))}))}))});
    }
  }
}
