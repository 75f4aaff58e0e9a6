/*
 * Abstract base type that requires each subclass to supply a parameterless Init method.
 */
namespace Lunula
{
    public abstract class LunulaModule
    {
        public abstract void Init();
    }
}
