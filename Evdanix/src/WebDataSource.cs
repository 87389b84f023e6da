/*
 * Returns the content named by DaqParam: the one-argument constructor leaves no WebClient, so
 * ReadValues reads it as a local file, while the credentialed constructor downloads it as a URL
 * and decodes the bytes as UTF-8.
 */
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using VisualDAQ;

internal sealed class WebDataSource : CDAQRead
{
	private WebClient webClient;

	public WebDataSource(string daqParam)
	{
		base.DaqParam = daqParam;
	}

	public WebDataSource(string daqParam, string userName, string password, bool useSsl) : this(daqParam)
	{
		this.webClient = new WebClient();
		string user = userName != string.Empty ? userName : StringTable.DefaultUserName;
		string pass = password != string.Empty ? password : StringTable.DefaultPassword;
		this.webClient.Credentials = new NetworkCredential(user, pass);
		if (useSsl)
		{
			// ServicePointManager settings are process-wide, so they also govern other HTTPS
			// requests in the process; the callback accepts a server certificate only when there
			// are no policy errors.
			ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
			ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => sslPolicyErrors == SslPolicyErrors.None;
		}
	}

	public override string ReadValues()
	{
		string result = string.Empty;
		if (this.webClient == null)
		{
			result = File.ReadAllText(base.DaqParam);
		}
		else
		{
			byte[] data = this.webClient.DownloadData(base.DaqParam);
			result = Encoding.UTF8.GetString(data);
		}
		return result;
	}

	public override void Stop()
	{
		if (this.webClient != null)
		{
			this.webClient.Dispose();
		}
	}
}
