namespace HALT.BO
{
	/// <summary>
	///ILI: Influenza-like illness (HALT-3)
	/// </summary>
	public class ILI:RTI
	{	
	}
}
