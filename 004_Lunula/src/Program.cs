/*
 * Runs each named module's Init in argument order; with no arguments, two built-in test modules
 * run.
 */
namespace Lunula
{
  public static class Program
  {
    public static void Main(string[] args)
    {
      if (args.Length == 0) args = new[] { "g2143____test_run_tests_lun", "g222____test_hello_world_lun" };
      foreach (var name in args)
        ((LunulaModule)System.Activator.CreateInstance(System.Type.GetType("Lunula." + name))).Init();
    }
  }
}
