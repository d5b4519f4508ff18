using System.Collections.Generic;

namespace BatchRename.Rules
{	
	/// <summary>
	/// All rules to perform batch renaming should implement this interface.
	/// </summary>
	public interface IRule
	{
		/// <summary>
		/// Setting values by key, shared by Description, Execute and Reset.
		/// </summary>
		Dictionary<string, object> LinksValue { get; }
		List<string> Description { get; }
		string Criterion { get; }
		string Help { get; }
		string Name { get; }		
		IRule Clone();
		string Execute(string fileName);
		string IsValid();
		/// <summary>
		/// Brings the rule back to its starting state before a new renaming pass.
		/// </summary>
		void Reset();	
	}
}
