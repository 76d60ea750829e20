/*
 * Two-value enum where Windows is 0, the default, and Linux is 1.
 */
namespace SolraRo
{
    public enum isletim_Sistemi { Windows, Linux }

}
