namespace HALT.BO
{
	/// <summary>
	/// Adds two byte-coded fields to those inherited from Skin.
	/// </summary>
	public class C_ST_W : Skin
	{

		private byte _SKIN01;
		private byte _SKIN03;


		public byte SKIN01
		{
			get
			{
				return _SKIN01;
			}

			set
			{
				_SKIN01 = value;

			}

		}

		public byte SKIN03
		{
			get
			{
				return _SKIN03;
			}
			set
			{
				_SKIN03 = value;
			}

		}

	}
}
