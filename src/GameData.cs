/*
 * Holds saved progress: the level counters, an entry-level success flag, and the completed level.
 * SerializeData saves and loads an instance as a whole.
 */
using System;
using System.Reflection.Emit;
using System.Xml.Serialization;
using Polenter.Serialization;
 
  namespace KidsBalloon
{

	[Serializable()] 
	public class 	GameData 
	{
	
		/// <summary>
		/// XmlSerializer writes this property as the attribute LevelNumber, not under its own name.
		/// </summary>
		[XmlAttribute("LevelNumber")] 
		public int LevelCompleted
		{
			get; 
			set;
		}

		[XmlAttribute("LevelNumber3")] 
		public int Level3
		{
			get;
			set;
		}
		[XmlAttribute("LevelNumber4")] 
		public int Level4
		{
			get;
			set;
		}

		[XmlAttribute("LevelNumber5")] 
		public int Level5
		{
			get;
			set;
		}
		[XmlAttribute("GameEntryLevelSuccess")] 
		public bool	GameEntryLevelSuccess
		{
			get;
			set;
		}
		
	}
}
