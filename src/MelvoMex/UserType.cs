/*
 * Lists user roles with explicit values rising from restricted user to admin.
 */
namespace MelvoMex
{
    public enum UserType
    {
        RESTRICTED_USER = 0,
        USER = 1,
        ADMIN = 2
    }
}
