namespace AlvaTor
{
	/// <summary>
	/// API 527 test: the same selection of customer, plant and valve, handed on to the test screen.
	/// </summary>
	public class form_selectCLV_API527 : form_selectCLV
	{
		public form_selectCLV_API527()
		{
			this.Name = "form_selectCLV_API527";
			this.lblTitle.Text = "API 527 test: select customer, plant and valve";
			this.intSection = 1;
			c_language.SetLanguageTexts(this.Name, this);
		}
	}
}
