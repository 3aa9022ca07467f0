/*
 * Implementers expose an XmlDocument through the read-only FilterDocument property.
 */
using System.Xml;
using System.Web.UI;

namespace Infragistics.WebUI.Util.Serialization
{
	public interface ISupportPresetSerialization
	{
		XmlDocument FilterDocument { get; }
	}
}
