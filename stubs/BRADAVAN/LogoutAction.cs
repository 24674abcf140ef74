// Stand-in for a sign-in SDK: only the delegate type that DelegateFactory's adapter names.
namespace BRADAVAN.Helper
{
	public delegate void LogoutAction(string message);
}
