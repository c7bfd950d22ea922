/*
 * A two-member enum whose members are stored as 0 and 1.
 */
namespace Jalnorio.Model.makelb
{
    public enum YesNo
    {
        无 = 0, 有 = 1
    }
}
