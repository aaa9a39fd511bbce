using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

[DebuggerStepThrough]
[GeneratedCode("System.ServiceModel", "4.0.0.0")]
public class BookletServiceSoapClient : ClientBase<BookletServiceSoap>, BookletServiceSoap
{
	private BeginOperationDelegate onBeginloadBookletDateDelegate;

	private EndOperationDelegate onEndloadBookletDateDelegate;

	private SendOrPostCallback onloadBookletDateCompletedDelegate;

	private BeginOperationDelegate onBeginChk_TrackCodeDelegate;

	private EndOperationDelegate onEndChk_TrackCodeDelegate;

	private SendOrPostCallback onChk_TrackCodeCompletedDelegate;

	private BeginOperationDelegate onBeginsumhistDelegate;

	private EndOperationDelegate onEndsumhistDelegate;

	private SendOrPostCallback onsumhistCompletedDelegate;

	private BeginOperationDelegate onBeginChk_HistTrackCodeDelegate;

	private EndOperationDelegate onEndChk_HistTrackCodeDelegate;

	private SendOrPostCallback onChk_HistTrackCodeCompletedDelegate;

	private BeginOperationDelegate onBeginOpenDelegate;

	private EndOperationDelegate onEndOpenDelegate;

	private SendOrPostCallback onOpenCompletedDelegate;

	private BeginOperationDelegate onBeginCloseDelegate;

	private EndOperationDelegate onEndCloseDelegate;

	private SendOrPostCallback onCloseCompletedDelegate;

	public System.Net.CookieContainer CookieContainer
	{
		get 
		{
			IHttpCookieContainerManager cookieManager = ((IChannel)base.InnerChannel).GetProperty<IHttpCookieContainerManager>();
			if (cookieManager != null)
			{
				return cookieManager.CookieContainer;
			}
			return null;
		}
		set 
		{
			IHttpCookieContainerManager cookieManager = ((IChannel)base.InnerChannel).GetProperty<IHttpCookieContainerManager>();
			if (cookieManager != null)
			{
				cookieManager.CookieContainer = value;
				return;
			}
			throw new InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
		}
	}

	public BookletServiceSoapClient()
	{
	}

#if !NETCOREAPP
	public BookletServiceSoapClient(string endpointConfigurationName) : 
			base(endpointConfigurationName)
	{
	}

	public BookletServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}

	public BookletServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : 
			base(endpointConfigurationName, remoteAddress)
	{
	}
#endif

	public BookletServiceSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : 
			base(binding, remoteAddress)
	{
	}

	public event EventHandler<loadBookletDateCompletedEventArgs> loadBookletDateCompleted;

	public event EventHandler<Chk_TrackCodeCompletedEventArgs> Chk_TrackCodeCompleted;

	public event EventHandler<sumhistCompletedEventArgs> sumhistCompleted;

	public event EventHandler<Chk_HistTrackCodeCompletedEventArgs> Chk_HistTrackCodeCompleted;

	public event EventHandler<AsyncCompletedEventArgs> OpenCompleted;

	public event EventHandler<AsyncCompletedEventArgs> CloseCompleted;

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	IAsyncResult BookletServiceSoap.BeginloadBookletDate(loadBookletDateRequest request, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginloadBookletDate(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private IAsyncResult BeginloadBookletDate(string rBarcode, string rRisuid, string rBrhCode, string rReqDate, string rImportant, string Rchaild, AsyncCallback callback, object asyncState)
	{
		loadBookletDateRequest request = new loadBookletDateRequest();
		request.Body = new loadBookletDateRequestBody();
		request.Body.rBarcode = rBarcode;
		request.Body.rRisuid = rRisuid;
		request.Body.rBrhCode = rBrhCode;
		request.Body.rReqDate = rReqDate;
		request.Body.rImportant = rImportant;
		request.Body.Rchaild = Rchaild;
		return ((BookletServiceSoap)(this)).BeginloadBookletDate(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	loadBookletDateResponse BookletServiceSoap.EndloadBookletDate(IAsyncResult result)
	{
		return base.Channel.EndloadBookletDate(result);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private tempuri.org.ArrayOfBookletModel EndloadBookletDate(IAsyncResult result)
	{
		return ((BookletServiceSoap)(this)).EndloadBookletDate(result).Body.loadBookletDateResult;
	}

	private IAsyncResult OnBeginloadBookletDate(object[] inValues, AsyncCallback callback, object asyncState)
	{
		string rBarcode = ((string)(inValues[0]));
		string rRisuid = ((string)(inValues[1]));
		string rBrhCode = ((string)(inValues[2]));
		string rReqDate = ((string)(inValues[3]));
		string rImportant = ((string)(inValues[4]));
		string Rchaild = ((string)(inValues[5]));
		return this.BeginloadBookletDate(rBarcode, rRisuid, rBrhCode, rReqDate, rImportant, Rchaild, callback, asyncState);
	}

	private object[] OnEndloadBookletDate(IAsyncResult result)
	{
		tempuri.org.ArrayOfBookletModel retVal = this.EndloadBookletDate(result);
		return new object[] {
				retVal};
	}

	private void OnloadBookletDateCompleted(object state)
	{
		if ((this.loadBookletDateCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.loadBookletDateCompleted(this, new loadBookletDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}

	public void loadBookletDateAsync(string rBarcode, string rRisuid, string rBrhCode, string rReqDate, string rImportant, string Rchaild)
	{
		this.loadBookletDateAsync(rBarcode, rRisuid, rBrhCode, rReqDate, rImportant, Rchaild, null);
	}

	public void loadBookletDateAsync(string rBarcode, string rRisuid, string rBrhCode, string rReqDate, string rImportant, string Rchaild, object userState)
	{
		if ((this.onBeginloadBookletDateDelegate == null))
		{
			this.onBeginloadBookletDateDelegate = new BeginOperationDelegate(this.OnBeginloadBookletDate);
		}
		if ((this.onEndloadBookletDateDelegate == null))
		{
			this.onEndloadBookletDateDelegate = new EndOperationDelegate(this.OnEndloadBookletDate);
		}
		if ((this.onloadBookletDateCompletedDelegate == null))
		{
			this.onloadBookletDateCompletedDelegate = new SendOrPostCallback(this.OnloadBookletDateCompleted);
		}
		base.InvokeAsync(this.onBeginloadBookletDateDelegate, new object[] {
					rBarcode,
					rRisuid,
					rBrhCode,
					rReqDate,
					rImportant,
					Rchaild}, this.onEndloadBookletDateDelegate, this.onloadBookletDateCompletedDelegate, userState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	IAsyncResult BookletServiceSoap.BeginChk_TrackCode(Chk_TrackCodeRequest request, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginChk_TrackCode(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private IAsyncResult BeginChk_TrackCode(string rBarcode, string rTrackingCode, AsyncCallback callback, object asyncState)
	{
		Chk_TrackCodeRequest request = new Chk_TrackCodeRequest();
		request.Body = new Chk_TrackCodeRequestBody();
		request.Body.rBarcode = rBarcode;
		request.Body.rTrackingCode = rTrackingCode;
		return ((BookletServiceSoap)(this)).BeginChk_TrackCode(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	Chk_TrackCodeResponse BookletServiceSoap.EndChk_TrackCode(IAsyncResult result)
	{
		return base.Channel.EndChk_TrackCode(result);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private tempuri.org.TRACK_ROW EndChk_TrackCode(IAsyncResult result)
	{
		return ((BookletServiceSoap)(this)).EndChk_TrackCode(result).Body.Chk_TrackCodeResult;
	}

	private IAsyncResult OnBeginChk_TrackCode(object[] inValues, AsyncCallback callback, object asyncState)
	{
		string rBarcode = ((string)(inValues[0]));
		string rTrackingCode = ((string)(inValues[1]));
		return this.BeginChk_TrackCode(rBarcode, rTrackingCode, callback, asyncState);
	}

	private object[] OnEndChk_TrackCode(IAsyncResult result)
	{
		tempuri.org.TRACK_ROW retVal = this.EndChk_TrackCode(result);
		return new object[] {
				retVal};
	}

	private void OnChk_TrackCodeCompleted(object state)
	{
		if ((this.Chk_TrackCodeCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.Chk_TrackCodeCompleted(this, new Chk_TrackCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}

	public void Chk_TrackCodeAsync(string rBarcode, string rTrackingCode)
	{
		this.Chk_TrackCodeAsync(rBarcode, rTrackingCode, null);
	}

	public void Chk_TrackCodeAsync(string rBarcode, string rTrackingCode, object userState)
	{
		if ((this.onBeginChk_TrackCodeDelegate == null))
		{
			this.onBeginChk_TrackCodeDelegate = new BeginOperationDelegate(this.OnBeginChk_TrackCode);
		}
		if ((this.onEndChk_TrackCodeDelegate == null))
		{
			this.onEndChk_TrackCodeDelegate = new EndOperationDelegate(this.OnEndChk_TrackCode);
		}
		if ((this.onChk_TrackCodeCompletedDelegate == null))
		{
			this.onChk_TrackCodeCompletedDelegate = new SendOrPostCallback(this.OnChk_TrackCodeCompleted);
		}
		base.InvokeAsync(this.onBeginChk_TrackCodeDelegate, new object[] {
					rBarcode,
					rTrackingCode}, this.onEndChk_TrackCodeDelegate, this.onChk_TrackCodeCompletedDelegate, userState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	IAsyncResult BookletServiceSoap.Beginsumhist(sumhistRequest request, AsyncCallback callback, object asyncState)
	{
		return base.Channel.Beginsumhist(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private IAsyncResult Beginsumhist(string rNatCode, string rReqDate, AsyncCallback callback, object asyncState)
	{
		sumhistRequest request = new sumhistRequest();
		request.Body = new sumhistRequestBody();
		request.Body.rNatCode = rNatCode;
		request.Body.rReqDate = rReqDate;
		return ((BookletServiceSoap)(this)).Beginsumhist(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	sumhistResponse BookletServiceSoap.Endsumhist(IAsyncResult result)
	{
		return base.Channel.Endsumhist(result);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private tempuri.org.sumhist_row Endsumhist(IAsyncResult result)
	{
		return ((BookletServiceSoap)(this)).Endsumhist(result).Body.sumhistResult;
	}

	private IAsyncResult OnBeginsumhist(object[] inValues, AsyncCallback callback, object asyncState)
	{
		string rNatCode = ((string)(inValues[0]));
		string rReqDate = ((string)(inValues[1]));
		return this.Beginsumhist(rNatCode, rReqDate, callback, asyncState);
	}

	private object[] OnEndsumhist(IAsyncResult result)
	{
		tempuri.org.sumhist_row retVal = this.Endsumhist(result);
		return new object[] {
				retVal};
	}

	private void OnsumhistCompleted(object state)
	{
		if ((this.sumhistCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.sumhistCompleted(this, new sumhistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}

	public void sumhistAsync(string rNatCode, string rReqDate)
	{
		this.sumhistAsync(rNatCode, rReqDate, null);
	}

	public void sumhistAsync(string rNatCode, string rReqDate, object userState)
	{
		if ((this.onBeginsumhistDelegate == null))
		{
			this.onBeginsumhistDelegate = new BeginOperationDelegate(this.OnBeginsumhist);
		}
		if ((this.onEndsumhistDelegate == null))
		{
			this.onEndsumhistDelegate = new EndOperationDelegate(this.OnEndsumhist);
		}
		if ((this.onsumhistCompletedDelegate == null))
		{
			this.onsumhistCompletedDelegate = new SendOrPostCallback(this.OnsumhistCompleted);
		}
		base.InvokeAsync(this.onBeginsumhistDelegate, new object[] {
					rNatCode,
					rReqDate}, this.onEndsumhistDelegate, this.onsumhistCompletedDelegate, userState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	IAsyncResult BookletServiceSoap.BeginChk_HistTrackCode(Chk_HistTrackCodeRequest request, AsyncCallback callback, object asyncState)
	{
		return base.Channel.BeginChk_HistTrackCode(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private IAsyncResult BeginChk_HistTrackCode(string rNatcode, string rHTrackingCode, AsyncCallback callback, object asyncState)
	{
		Chk_HistTrackCodeRequest request = new Chk_HistTrackCodeRequest();
		request.Body = new Chk_HistTrackCodeRequestBody();
		request.Body.rNatcode = rNatcode;
		request.Body.rHTrackingCode = rHTrackingCode;
		return ((BookletServiceSoap)(this)).BeginChk_HistTrackCode(request, callback, asyncState);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	Chk_HistTrackCodeResponse BookletServiceSoap.EndChk_HistTrackCode(IAsyncResult result)
	{
		return base.Channel.EndChk_HistTrackCode(result);
	}

	[EditorBrowsable(EditorBrowsableState.Advanced)]
	private tempuri.org.HTRACK_ROW EndChk_HistTrackCode(IAsyncResult result)
	{
		return ((BookletServiceSoap)(this)).EndChk_HistTrackCode(result).Body.Chk_HistTrackCodeResult;
	}

	private IAsyncResult OnBeginChk_HistTrackCode(object[] inValues, AsyncCallback callback, object asyncState)
	{
		string rNatcode = ((string)(inValues[0]));
		string rHTrackingCode = ((string)(inValues[1]));
		return this.BeginChk_HistTrackCode(rNatcode, rHTrackingCode, callback, asyncState);
	}

	private object[] OnEndChk_HistTrackCode(IAsyncResult result)
	{
		tempuri.org.HTRACK_ROW retVal = this.EndChk_HistTrackCode(result);
		return new object[] {
				retVal};
	}

	private void OnChk_HistTrackCodeCompleted(object state)
	{
		if ((this.Chk_HistTrackCodeCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.Chk_HistTrackCodeCompleted(this, new Chk_HistTrackCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
		}
	}

	public void Chk_HistTrackCodeAsync(string rNatcode, string rHTrackingCode)
	{
		this.Chk_HistTrackCodeAsync(rNatcode, rHTrackingCode, null);
	}

	public void Chk_HistTrackCodeAsync(string rNatcode, string rHTrackingCode, object userState)
	{
		if ((this.onBeginChk_HistTrackCodeDelegate == null))
		{
			this.onBeginChk_HistTrackCodeDelegate = new BeginOperationDelegate(this.OnBeginChk_HistTrackCode);
		}
		if ((this.onEndChk_HistTrackCodeDelegate == null))
		{
			this.onEndChk_HistTrackCodeDelegate = new EndOperationDelegate(this.OnEndChk_HistTrackCode);
		}
		if ((this.onChk_HistTrackCodeCompletedDelegate == null))
		{
			this.onChk_HistTrackCodeCompletedDelegate = new SendOrPostCallback(this.OnChk_HistTrackCodeCompleted);
		}
		base.InvokeAsync(this.onBeginChk_HistTrackCodeDelegate, new object[] {
					rNatcode,
					rHTrackingCode}, this.onEndChk_HistTrackCodeDelegate, this.onChk_HistTrackCodeCompletedDelegate, userState);
	}

	private IAsyncResult OnBeginOpen(object[] inValues, AsyncCallback callback, object asyncState)
	{
		return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
	}

	private object[] OnEndOpen(IAsyncResult result)
	{
		((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
		return null;
	}

	private void OnOpenCompleted(object state)
	{
		if ((this.OpenCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.OpenCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}
	}

	public void OpenAsync()
	{
		this.OpenAsync(null);
	}

	public void OpenAsync(object userState)
	{
		if ((this.onBeginOpenDelegate == null))
		{
			this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
		}
		if ((this.onEndOpenDelegate == null))
		{
			this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
		}
		if ((this.onOpenCompletedDelegate == null))
		{
			this.onOpenCompletedDelegate = new SendOrPostCallback(this.OnOpenCompleted);
		}
		base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
	}

	private IAsyncResult OnBeginClose(object[] inValues, AsyncCallback callback, object asyncState)
	{
		return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
	}

	private object[] OnEndClose(IAsyncResult result)
	{
		((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
		return null;
	}

	private void OnCloseCompleted(object state)
	{
		if ((this.CloseCompleted != null))
		{
			InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
			this.CloseCompleted(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
		}
	}

	public void CloseAsync()
	{
		this.CloseAsync(null);
	}

	public void CloseAsync(object userState)
	{
		if ((this.onBeginCloseDelegate == null))
		{
			this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
		}
		if ((this.onEndCloseDelegate == null))
		{
			this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
		}
		if ((this.onCloseCompletedDelegate == null))
		{
			this.onCloseCompletedDelegate = new SendOrPostCallback(this.OnCloseCompleted);
		}
		base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
	}

	protected override BookletServiceSoap CreateChannel()
	{
		return new BookletServiceSoapClientChannel(this);
	}

	private class BookletServiceSoapClientChannel : ChannelBase<BookletServiceSoap>, BookletServiceSoap
	{
		public BookletServiceSoapClientChannel(System.ServiceModel.ClientBase<BookletServiceSoap> client)
						: base(client)
		{
		}

		public System.IAsyncResult BeginloadBookletDate(loadBookletDateRequest request, System.AsyncCallback callback, object asyncState)
		{
			object[] _args = new object[1];
			_args[0] = request;
			return base.BeginInvoke("loadBookletDate", _args, callback, asyncState);
		}

		public loadBookletDateResponse EndloadBookletDate(System.IAsyncResult result)
		{
			object[] _args = new object[0];
			return ((loadBookletDateResponse)(base.EndInvoke("loadBookletDate", _args, result)));
		}

		public System.IAsyncResult BeginChk_TrackCode(Chk_TrackCodeRequest request, System.AsyncCallback callback, object asyncState)
		{
			object[] _args = new object[1];
			_args[0] = request;
			return base.BeginInvoke("Chk_TrackCode", _args, callback, asyncState);
		}

		public Chk_TrackCodeResponse EndChk_TrackCode(System.IAsyncResult result)
		{
			object[] _args = new object[0];
			return ((Chk_TrackCodeResponse)(base.EndInvoke("Chk_TrackCode", _args, result)));
		}

		public System.IAsyncResult Beginsumhist(sumhistRequest request, System.AsyncCallback callback, object asyncState)
		{
			object[] _args = new object[1];
			_args[0] = request;
			return base.BeginInvoke("sumhist", _args, callback, asyncState);
		}

		public sumhistResponse Endsumhist(System.IAsyncResult result)
		{
			object[] _args = new object[0];
			return ((sumhistResponse)(base.EndInvoke("sumhist", _args, result)));
		}

		public System.IAsyncResult BeginChk_HistTrackCode(Chk_HistTrackCodeRequest request, System.AsyncCallback callback, object asyncState)
		{
			object[] _args = new object[1];
			_args[0] = request;
			return base.BeginInvoke("Chk_HistTrackCode", _args, callback, asyncState);
		}

		public Chk_HistTrackCodeResponse EndChk_HistTrackCode(System.IAsyncResult result)
		{
			object[] _args = new object[0];
			return ((Chk_HistTrackCodeResponse)(base.EndInvoke("Chk_HistTrackCode", _args, result)));
		}
	}
}
