/*
 * Calls the static Test method of nine service creator classes one after another, in the listed
 * order, with no exception handling of its own.
 */
namespace Ch.Norrolix.Services {
	public class TestEumulator {
		public static void Test() {
			IALServiceCreator.Test();
			IPDServiceCreator.Test();
			IFDServiceCreator.Test();
			ITSServiceCreator.Test();
			IIHServiceCreator.Test();
			IDMServiceCreator.Test();
			IECServiceCreator.Test();
			IIAServiceCreator.Test();
			IKOServiceCreator.Test();
		}
    }
}
