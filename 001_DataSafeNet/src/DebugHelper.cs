/*
 * Dumps backup state into an XML file for debugging and turns any object's public fields and
 * properties into text through reflection. DumpObjects builds a debug root, asks
 * getCurrentRepoLocation and getImage for child sections, and writes the document to a file in the
 * current directory. getImage nests the elements from getImageLocation, getImageExternal and
 * getImageChain. Every leaf is made by getXmlNode, so a null value gives an empty element rather
 * than an error. DisplayObjectInfo shares no state with the XML path.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Xml;
using System.IO;

namespace DataSafe.Net
{
	/// <summary>
	/// Debug Helper helps to dump objetc information into different formats like XML
	/// </summary>
	public class DebugHelper
	{
		public enum OutputType
		{
			TextPlain =	0,
			XML = 1
		}

		/// <summary>
		/// The whole document is built in memory and written only at the end, so an exception while
		/// reading content leaves no file behind. The file name joins unpadded time parts: at
		/// 9:05:03.007 it becomes dumpedObjects_9537.xml.
		/// </summary>
		public static void DumpObjects(
			ContentHandler content,
			DebugHelper.OutputType output)
		{
			// Create a new XmlDocument
			String xmlFileName = "dumpedObjects_"
				+DateTime.Now.Hour
				+DateTime.Now.Minute
				+DateTime.Now.Second
				+DateTime.Now.Millisecond
				+".xml";
			XmlDocument xmlDoc = new XmlDocument();

			// The debug element is the document root, and both sections hang under it.
			XmlNode xmlElem = xmlDoc.AppendChild(getXmlNode(xmlDoc, "debug", null));

			XmlNode xmlCurrentRepoLocation = getCurrentRepoLocation(
				xmlDoc,
				content.SystemBackup.CurrentRepoLocation,
				output
			);
			// Null here means there is no current repository drive, so that section is left out of
			// the dump.
			if (xmlCurrentRepoLocation != null)
				xmlElem.AppendChild(xmlCurrentRepoLocation);

			XmlNode xmlImage = getImage(xmlDoc, content.SystemBackup.Image, output);
			// getImage returns an empty Image element rather than null when there is no image, so
			// this section appears in every dump.
			if (xmlImage != null)
				xmlElem.AppendChild(xmlImage);

			// Only XmlException is caught here; I/O errors from creating or writing the file reach
			// the caller.
			try
			{
				// Writes UTF-16 text, and an existing file with the same name is overwritten.
				XmlTextWriter xmlWriter = new XmlTextWriter(xmlFileName, Encoding.Unicode);
				xmlDoc.WriteTo(xmlWriter);
				xmlWriter.Formatting = Formatting.Indented;
				xmlWriter.Flush();
				xmlWriter.Close();
			}
			catch (XmlException)
			{
			}
		}

		/// <summary>
		/// Returns null for a missing drive so the caller can skip it. Otherwise each drive
		/// property becomes a child element that holds its ToString text.
		/// </summary>
		private static XmlNode getCurrentRepoLocation(
			XmlDocument xmlDoc,
			STUICore.DrvInfo driveInfo,
			DebugHelper.OutputType output)
		{
			if (driveInfo == null)
				return null;

			XmlNode xmlDI = xmlDoc.CreateNode(
				XmlNodeType.Element,
				"CurrentRepoLocation",
				xmlDoc.NamespaceURI
			);
			xmlDI.AppendChild(getXmlNode(xmlDoc, "DriveLetter", driveInfo.DriveLetter));
			xmlDI.AppendChild(getXmlNode(xmlDoc, "DriveName", driveInfo.DriveName));
			xmlDI.AppendChild(getXmlNode(xmlDoc, "FreeSpace", driveInfo.FreeSpace));
			xmlDI.AppendChild(getXmlNode(xmlDoc, "FullPathRepoLocation", driveInfo.FullPathRepoLocation));
			xmlDI.AppendChild(getXmlNode(xmlDoc, "TotalSpace", driveInfo.TotalSpace));
			xmlDI.AppendChild(getXmlNode(xmlDoc, "Type", driveInfo.Type.ToString()));

			return xmlDI;
		}

		private static XmlNode getImage(
			XmlDocument xmlDoc,
			STUICore.STImage image,
			DebugHelper.OutputType output)
		{
			XmlNode xmlImage = xmlDoc.CreateNode(
				XmlNodeType.Element,
				"Image",
				xmlDoc.NamespaceURI
			);
			if (image != null)
			{
				xmlImage.AppendChild(getXmlNode(xmlDoc, "CreationDate", image.CreationDate));
				xmlImage.AppendChild(getXmlNode(xmlDoc, "Description", image.Description));
				// Written out as lowercase true or false, instead of the True or False that
				// bool.ToString gives.
				xmlImage.AppendChild(getXmlNode(xmlDoc, "IsAvailable", (image.IsAvailable ? "true" : "false")));
				xmlImage.AppendChild(getXmlNode(xmlDoc, "Size", image.Size));
				xmlImage.AppendChild(getXmlNode(xmlDoc, "Type", image.Type));
				// Each of these helpers returns an element even when its part is null, so
				// Location, External and Chain always appear under a non-null image.
				xmlImage.AppendChild(getImageLocation(xmlDoc, image.Location, output));
				xmlImage.AppendChild(getImageExternal(xmlDoc, image.External, output));
				xmlImage.AppendChild(getImageChain(xmlDoc, image.Chain, output));
			}
			return xmlImage;
		}

		private static XmlNode getImageLocation(
			XmlDocument xmlDoc,
			STUICore.LocationInfo location,
			DebugHelper.OutputType output)
		{
			XmlNode xmlLocation = xmlDoc.CreateNode(
				XmlNodeType.Element,
				"Location",
				xmlDoc.NamespaceURI
			);
			if (location != null)
			{
				xmlLocation.AppendChild(getXmlNode(xmlDoc, "Path", location.Path));
				xmlLocation.AppendChild(getXmlNode(xmlDoc, "Type", location.Type));
			}
			return xmlLocation;
		}

		private static XmlNode getImageExternal(
			XmlDocument xmlDoc,
			STUICore.LocalInfo local,
			DebugHelper.OutputType output)
		{
			XmlNode xmlLocal = xmlDoc.CreateNode(
				XmlNodeType.Element,
				"External",
				xmlDoc.NamespaceURI
			);
			if (local != null)
			{
				xmlLocal.AppendChild(getXmlNode(xmlDoc, "Disk", local.Disk));
				xmlLocal.AppendChild(getXmlNode(xmlDoc, "PartitionNumber", local.PartitionNumber));
				xmlLocal.AppendChild(getXmlNode(xmlDoc, "VolumeName", local.VolumeName));
			}
			return xmlLocal;
		}

		private static XmlNode getImageChain(
			XmlDocument xmlDoc,
			List<STUICore.Description> chain,
			DebugHelper.OutputType output)
		{
			XmlNode xmlChain = xmlDoc.CreateNode(
				XmlNodeType.Element,
				"Chain",
				xmlDoc.NamespaceURI
			);
			// Adds one Description element per chain entry, in list order. A null or empty list
			// leaves Chain empty.
			if (chain != null)
			{
				foreach (STUICore.Description desc in chain)
				{
					XmlNode xmlDescription = xmlDoc.CreateNode(
						XmlNodeType.Element,
						"Description",
						xmlDoc.NamespaceURI
					);

					xmlDescription.AppendChild(getXmlNode(xmlDoc, "CreationDate", desc.CreationDate));
					xmlDescription.AppendChild(getXmlNode(xmlDoc, "Id", desc.Id));
					xmlDescription.AppendChild(getXmlNode(xmlDoc, "NbFiles", desc.NbFiles));
					xmlDescription.AppendChild(getXmlNode(xmlDoc, "Size", desc.Size));
					xmlDescription.AppendChild(getXmlNode(xmlDoc, "Value", desc.Value));

					xmlChain.AppendChild(xmlDescription);
				}
			}

			return xmlChain;
		}

		/// <summary>
		/// Creates an element named nodeName in the document's namespace URI. A non-null value
		/// becomes its text through ToString, and a null value leaves it empty: for example, a null
		/// Description gives an empty Description element.
		/// </summary>
		private static XmlNode getXmlNode(
			XmlDocument xmlDoc,
			String nodeName,
			Object nodeValue)
		{
			XmlNode xmlNode = xmlDoc.CreateNode(
				XmlNodeType.Element,
				nodeName,
				xmlDoc.NamespaceURI
			);
			if (nodeValue != null)
				xmlNode.AppendChild(xmlDoc.CreateTextNode(nodeValue.ToString()));

			return xmlNode;
		}

		/// <summary>
		/// Displays all public properties and fields of an object, by using reflection
		/// </summary>
		/// <param name="o">Object to display</param>
		/// <returns>Returns string containing details of an object</returns>
		public static string DisplayObjectInfo(Object o) 
		{
			// Use a StringBuilder for efficiency's sake
			StringBuilder sb = new StringBuilder();

			// Get the Type and display type name
			Type t = o.GetType();
			// o must not be null, because GetType throws on a null reference.
			sb.Append("Type: " + t.Name);

			// Get all the fields and loop through them all
			sb.Append("\r\n\r\nFields:");
			// GetFields with no flags returns only public fields, both instance and static. A null
			// field value prints as nothing after the equals sign.
			FieldInfo[] fields = t.GetFields();
			if (fields.Length > 0)
			{
				foreach (FieldInfo fi in fields)
				{
					// Get the field information and display it
					sb.Append("\r\n " + fi.ToString() + " = " + fi.GetValue(o));
				}
			}
			else
			{
				// Writing None for an empty category means each heading always has a body.
				sb.Append("\r\n None");
			}

			// Get all the properties and loop through them all
			sb.Append("\r\n\r\nProperties:");
			// Only public properties are listed. GetValue with a null index list throws for an
			// indexed property, and any exception from a getter propagates.
			PropertyInfo[] properties = t.GetProperties();
			if (properties.Length > 0)
			{
				foreach (PropertyInfo pi in properties)
				{
					// Get the property information and display it
					sb.Append("\r\n " + pi.ToString() + " = " + pi.GetValue(o, null));
				}
			}
			else
			{
				sb.Append("\r\n None");
			}

			// Return the string
			return sb.ToString();
		}
	}
}
