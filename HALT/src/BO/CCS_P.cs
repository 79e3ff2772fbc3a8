namespace HALT.BO
{
	/// <summary>
	/// Adds two short-coded fields to those inherited from RTI.
	/// </summary>
	public class CCS_P : RTI
	{
		private short _COLD01;
		private short _FLU01;

		public short COLD01
		{
			get
			{
				return _COLD01;
			}

			set
			{
				_COLD01 = value;
			}
		}

		public short FLU01
		{
			get
			{
				return _FLU01;
			}

			set
			{
				_FLU01 = value;
			}
		}

	}
}
