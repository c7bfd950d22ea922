/*
 * A two-member enum with explicit values 0 and 1.
 */
namespace xml.Express.Account.Models
{
    public enum LimitType { 不出 = 0, 只出 = 1 }
}
