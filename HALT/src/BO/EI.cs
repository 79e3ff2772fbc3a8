namespace HALT.BO
{
	/// <summary>
	/// ORL's EAR01 seen as a byte, so that Insert and Update save it, and a byte-coded ORL05.
	/// </summary>
	public class EI : ORL
	{
		private byte _ORL05;

		public byte EAR01
		{
			get
			{
				return (byte)base.EAR01;
			}

			set
			{
				base.EAR01 = value;

			}

		}

		public byte ORL05
		{
			get
			{
				return _ORL05;
			}

			set
			{
				_ORL05 = value;
			}
		}

	}
}
