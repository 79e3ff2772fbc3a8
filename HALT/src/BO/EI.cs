namespace HALT.BO
{
	/// <summary>
	/// Adds two byte-coded fields to those inherited from ORL.
	/// </summary>
	public class EI : ORL
	{
		private byte _EAR01;
		private byte _ORL05;

		public byte EAR01
		{
			get
			{
				return _EAR01;
			}

			set
			{
				_EAR01 = value;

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
