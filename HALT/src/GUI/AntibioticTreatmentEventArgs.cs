/*
 * Defines two event data classes: one carries the resident found by a search, and one carries an
 * antibiotic treatment with the Exist and ForChecking flags. Both only hold values, and their
 * setters let handlers replace what they were given.
 */
namespace HALT.GUI
{
	using System;

	/// <summary>
	/// Event data carrying the resident found by a search.
	/// </summary>
	public class SearchResidentEventArgs : EventArgs
	{
		private HALT.BO.Resident _resident;

		public SearchResidentEventArgs(HALT.BO.Resident resident) : base()
		{
			_resident = resident;
		}

		public HALT.BO.Resident  Resident
		{
			get
			{
				return _resident;
			}

			set
			{
				_resident = value;
			}
		}

	}//SearchResidentEventArgs
}




namespace HALT.GUI
{
	using System;
	using HALT.BO;

	/// <summary>
	/// Event data carrying an antibiotic treatment.
	/// </summary>
	public class AntibioticTreatmentEventArgs : EventArgs
	{
		private HALT.BO.ABTreatment _treatment;
		private bool _exist;
		private bool _forChecking;

		/// <summary>
		/// ForChecking is not set here, so it starts false until a caller sets it.
		/// </summary>
		public AntibioticTreatmentEventArgs(HALT.BO.ABTreatment treatment, bool exist) : base()
		{
			_treatment = treatment;
			Exist = exist;
		}

		public HALT.BO.ABTreatment ABTreatment
		{
			get
			{
				return _treatment;
			}

			set
			{
				_treatment = value;
			}
		}

		public bool Exist
		{
			get
			{
				return _exist;
			}

			set
			{
				_exist = value;
			}
		}


		public bool ForChecking
		{
			get
			{
				return _forChecking;
			}

			set
			{
				_forChecking = value;
			}
		}

	}//AntibioticTreatmentEventArgs
}
