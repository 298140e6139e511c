using System.Reflection;

namespace DevExpress.Skins.Info {
	public class SkinAssemblyHelper {
        private static StrongNameKeyPair keyPair;
        /// <summary>
        /// Builds a new array on each read, so a caller that changes it affects no other caller.
        /// </summary>
        public static byte[] PublicKeyToken { get { return new byte[] { 149, 252, 108, 86, 33, 135, 143, 10 }; } }
        public static StrongNameKeyPair KeyPair { get { return keyPair; } }
	}
}
