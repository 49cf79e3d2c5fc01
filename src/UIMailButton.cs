/*
 * Opens the device mail client through a mailto link. The subject is a fixed title, and the body
 * holds blank lines followed by device, OS, graphics, CPU and memory details plus
 * FlurryUIManager.id_flurry. Both parts pass through MyEscapeURL before they are joined.
 */
using UnityEngine;

public class UIMailButton : MonoBehaviour {

	public void SendEmail()
    {
        string email = "feedback@mail.example";
		string subject = MyEscapeURL("Speed clicker 1.5.6");
		string info = string.Format("deviceModel {0} \n operatingSystem {1} \n deviceName {2} \n graphicsDeviceName {3} \n " +
		"graphicsMemorySize {4} \n graphicsDeviceVersion {5} \n processorCount {6} \n systemMemorySize {7} \n id {8} \n", SystemInfo.deviceModel,
		SystemInfo.operatingSystem, SystemInfo.deviceName, SystemInfo.graphicsDeviceName, SystemInfo.graphicsMemorySize, SystemInfo.graphicsDeviceVersion, 
		SystemInfo.processorCount, SystemInfo.systemMemorySize, FlurryUIManager.id_flurry);
		string body = MyEscapeURL("Text: \r\n \r\n \r\n \r\n \r\n \r\n" +  info);
		Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body);
    }

	private string MyEscapeURL(string url)
    {
    // EscapeURL encodes spaces as '+', which mailto links do not read as spaces, so each '+'
    // becomes %20. A literal plus is already encoded as %2B, so only spaces change.
    return WWW.EscapeURL(url).Replace("+","%20");
    }
}
