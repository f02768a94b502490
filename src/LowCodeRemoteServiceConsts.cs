namespace QuaviNia.XTime.LowCode;

/* This class can be used in the application layer,
 * but must be in a separate project/assembly
 * so that UI layers and clients can reference it.
 */
public class LowCodeRemoteServiceConsts
{
    /// <summary>
    /// Remote service name that client proxies and controllers in this module refer to; changing it
    /// breaks every client that uses the old name.
    /// </summary>
    public const string RemoteServiceName = "LowCode";

    /// <summary>
    /// Short module key in lower camel case, kept apart from the remote service name above.
    /// </summary>
    public const string ModuleName = "lowCode";
}
