using System.Collections.Generic;

namespace DorveNex
{
	/// <summary>
	/// Provides all necessary data for processing the content of a Lesson XML file.
	/// </summary>
	public class ValidationData
	{
		/// <summary>
		/// Indicates whether the file has been sorted or not.
		/// </summary>
		public bool Success = true;
		/// <summary>
		/// Indicates whether the file is valid or not during the Reject stage.
		/// </summary>
		public bool Valid = true;
		/// <summary>
		/// A list of non-critical processing errors.
		/// </summary>
		public List<string> Warnings = new List<string>();
		/// <summary>
		/// A list of critical errors during processing.  
		/// </summary> 
		public List<string> Errors = new List<string>();
	}
}
