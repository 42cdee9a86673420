/*
 * Holds one task's settings as plain read/write properties so XmlSerializer can turn it into XML
 * and back, each property backed by a private field.
 */
using System.Xml.Serialization;

using gallelia.RoyalTS;



namespace gallelia.RoyalTS 
{
	/// <summary>
	/// Serialized instances get the root element Tasks in the namespace given here, not the class
	/// name Task.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(DataType = "string", ElementName = "Tasks", IsNullable = false, Namespace = "http://www.gallelia.net")]
	public class Task
	{
		  
		   
		 
		 
		public string  Arguments
		{
			get { return m_Arguments; }
			set { m_Arguments = value; }
		}

		/// <summary>
		/// XmlSerializer writes only public members, so this private field travels through the
		/// Arguments property.
		/// </summary>
		private string  m_Arguments;


		 
		  
		 

 		public string  CommandLine
		{

			get { return m_CommandLine; }
			set { m_CommandLine = value; }

		}

		private string m_CommandLine;


		 
		  
		 

 		public  bool  Confirmation
		{

			get {return m_Confirmation ;}
			set {m_Confirmation  =  value ;}
			
		}

		/// <summary>
		/// A bool defaults to false, so an element missing from the XML leaves this off.
		/// </summary>
		private bool m_Confirmation;



		 
		 
		 
		 



		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		private string m_Name;


		/// <summary>
		/// Get or Set the task is it's a preferred
		/// </summary>
		public bool QuickAccess
		{
			get { return m_QuickAccess; }
			set { m_QuickAccess = value; }
		}

		private bool m_QuickAccess;

		 
		 
		  
		 

 		public string  TaskID
		{

			get { return m_TaskID; }
			set { m_TaskID = value; }

		}

		private string m_TaskID;


		  
		 
		 
		 

 		public  string  WorkingDirectory
		{

			get {return m_WorkingDirectory ;}
			set {m_WorkingDirectory  =  value ;}
			
		}

		private string m_WorkingDirectory;


	}
}
