namespace Lunula
{
  public partial class Lunula
  {
    private sealed partial class ef
    {
      /// <summary>
      /// The frame the nested methods read bindings from, and the owning Lunula instance.
      /// </summary>
      public LexicalEnvironment env;
      public Lunula xc;
    }
  }
}
