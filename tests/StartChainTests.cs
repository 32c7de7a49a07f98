using System;
using System.IO;
using System.Windows.Forms;
using AlvaTor;
using Xunit;

namespace TestBench.Tests
{
	public class StartChainTests
	{
		[Fact]
		public void MainMenuOffersCertificatesOnlyWhenThereAreCustomers()
		{
			TestData.NewFolder();
			using (form_mainmenu menu = new form_mainmenu())
				Assert.False(TestData.Field<Button>(menu, "btnCertificateManagement").Enabled);
			TestData.Sql("qualara_2.mdb", "insert into t_client (id) values (1)");
			using (form_mainmenu menu = new form_mainmenu())
				Assert.True(TestData.Field<Button>(menu, "btnCertificateManagement").Enabled);
		}
	}
}
