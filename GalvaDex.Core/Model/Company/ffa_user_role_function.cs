/*
 * Pairs one role_id with one function_id; each row is one link.
 */
namespace GalvaDex.Model.Company
{
    public class ffa_user_role_function
    {
        public int id { get; set; }

        public int role_id { get; set; }

        public int function_id { get; set; }
    }
}
