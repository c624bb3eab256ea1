/*
 * Declares two callback signatures, one taking a boolean and one a string.
 */
namespace milera.declare
{
    public delegate void ButReturn(bool isClose);
    public delegate void Refresh_New(string sbxxid);
}
