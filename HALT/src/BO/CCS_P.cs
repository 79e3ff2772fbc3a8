namespace HALT.BO
{
	/// <summary>
	/// RTI's COLD01 and FLU01, so that Insert and Update save what is set here.
	/// </summary>
	public class CCS_P : RTI
	{
		public short COLD01
		{
			get
			{
				return base.COLD01;
			}

			set
			{
				base.COLD01 = value;
			}
		}

		public short FLU01
		{
			get
			{
				return base.FLU01;
			}

			set
			{
				base.FLU01 = value;
			}
		}

	}
}
