/*
 * Saves and loads one GameData with SharpSerializer, in the file kidsBalloon.xml in the user's
 * application-data folder. Both methods catch every exception.
 */
using System;
using System.IO;
using Polenter.Serialization;
using System.Xml.Serialization;
 
namespace KidsBalloon
{
	class SerializeData
	{
		public 			void Save(GameData data)
		{
			// Any exception from building the path or serializing is caught and dropped, so Save
			// returns normally whether or not the file was written.
			try{    
			
			
			var dataPath = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData),"kidsBalloon.xml");
			var serializer = new SharpSerializer();
			serializer.Serialize(data,dataPath);
			}
			
			catch(Exception)
			{
				
			}
		}


		public		 GameData	LoadData()
		{
		
				

			try
			{

				var dataPath = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.ApplicationData),"kidsBalloon.xml");
				var serializer = new SharpSerializer();
				return (GameData)serializer.Deserialize(dataPath);

			}

			catch(Exception)
			{
				// A missing or unreadable file, or a result that is not a GameData, yields a new
				// instance with every counter 0 and the flag false.
				return new GameData();
			}
			
		

		}


		}

}
