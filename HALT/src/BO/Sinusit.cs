namespace HALT.BO
{
	public class Sinusit : ORL
	{
		#region Fields

		/// <summary>
		/// This byte field hides the Int16 SINUS01 of ORL; Insert and Update read the base value,
		/// not this one.
		/// </summary>
		private byte _SINUS01;
		
		#endregion

		#region Properties

		public byte SINUS01
		{
			get {return _SINUS01;}
			set { _SINUS01 = value;}
		}
		
		#endregion



	}
}
