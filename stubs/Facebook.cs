// Stand-in for the Facebook SDK, a sign-in service that can't be reached here: login always
// succeeds, and a feed story is written to standard output instead of being posted.
using System;

namespace Facebook
{
	/// <summary>
	/// Login and sharing; the login view covers the game while it is open.
	/// </summary>
	public static class FB
	{
		static Action<bool> hideUnity;

		public static bool IsLoggedIn { get; private set; }

		public static void Init(Action onInitComplete, Action<bool> onHideUnity)
		{
			hideUnity = onHideUnity;
			onInitComplete();
		}

		public static void Login(string scope, Action<FBResult> callback)
		{
			hideUnity?.Invoke(false);
			Console.WriteLine("FB.Login " + scope);
			IsLoggedIn = true;
			hideUnity?.Invoke(true);
			callback(new FBResult());
		}

		public static void Feed(string link, string linkName, string linkCaption, string picture)
		{
			Console.WriteLine("FB.Feed " + link + " | " + linkName + " | " + linkCaption + " | " + picture);
		}
	}

	/// <summary>
	/// What a call to Facebook answers; the game reads none of it.
	/// </summary>
	public class FBResult
	{
	}
}
