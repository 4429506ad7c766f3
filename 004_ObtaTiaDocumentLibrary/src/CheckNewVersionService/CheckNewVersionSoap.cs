namespace ObtaTia.DocumentLibrary.CheckNewVersionService
	{
	using System;
	using System.Security.Permissions;
	using System.ServiceModel;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="http://www.obtatia.com/", ConfigurationName="CheckNewVersionService.CheckNewVersionSoap")]
	public interface CheckNewVersionSoap
		{

		[System.ServiceModel.OperationContractAttribute(Action="http://www.obtatia.com/CheckIfNewVersionExists", ReplyAction="*")]
		CheckIfNewVersionExistsResponse CheckIfNewVersionExists(CheckIfNewVersionExistsRequest request);

		[System.ServiceModel.OperationContractAttribute(Action="http://www.obtatia.com/SaveDownload", ReplyAction="*")]
		SaveDownloadResponse SaveDownload(SaveDownloadRequest request);
		}
	}
