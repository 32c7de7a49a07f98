namespace AlvaTor
{
	/// <summary>
	/// Settings of the certificate that is being made: whether it is printed at once, and the
	/// certificate and test it belongs to.
	/// </summary>
	public class c_certificatenew
	{
		public static bool blnPrint;
		public static string strCertificateId;
		public static string strTestId;

		public static void InitSettings(bool print, string certificateId, string testId)
		{
			blnPrint = print;
			strCertificateId = certificateId;
			strTestId = testId;
		}
	}
}
