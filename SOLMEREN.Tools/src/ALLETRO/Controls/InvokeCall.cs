// Own code of 019 missing from the first commit, written from its callers (UIHelper and its users):
// the delegates UIHelper marshals onto a control's UI thread, with 0 to 4 arguments.
namespace ALLETRO.Controls
{
    public delegate void InvokeCall();
    public delegate void InvokeCall<T>(T p);
    public delegate void InvokeCall<T, T1>(T p, T1 p1);
    public delegate void InvokeCall<T, T1, T2>(T p, T1 p1, T2 p2);
    public delegate void InvokeCall<T, T1, T2, T3>(T p, T1 p1, T2 p2, T3 p3);
}
