// Stand-in for the ad SDK, which is not rebuilt here: it shows no ad and reaches no server, it only
// says what it was asked for.
using System;

namespace com.apptutti.ad {

	public class SuperSDK {
		static readonly SuperSDK instance = new SuperSDK ();

		public static SuperSDK getInstance () {
			return instance;
		}

		public void init () {
			Console.WriteLine ("SuperSDK: init asked for");
		}

		public void banner () {
			Console.WriteLine ("SuperSDK: banner asked for");
		}
	}
}
