namespace HALT.BO
{
	/// <summary>
	/// Skin's SKIN01 and SKIN03 seen as bytes, so that Insert and Update save what is set here.
	/// </summary>
	public class C_ST_W : Skin
	{

		public byte SKIN01
		{
			get
			{
				return (byte)base.SKIN01;
			}

			set
			{
				base.SKIN01 = value;

			}

		}

		public byte SKIN03
		{
			get
			{
				return (byte)base.SKIN03;
			}
			set
			{
				base.SKIN03 = value;
			}

		}

	}
}
