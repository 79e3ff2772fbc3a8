namespace HALT.BO
{
	public class Sinusit : ORL
	{
		#region Properties

		/// <summary>
		/// ORL's Int16 SINUS01 seen as a byte, so that Insert and Update save what is set here.
		/// </summary>
		public byte SINUS01
		{
			get {return (byte)base.SINUS01;}
			set { base.SINUS01 = value;}
		}
		
		#endregion



	}
}
