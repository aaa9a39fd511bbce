#pragma warning disable 1591

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class loadBookletDateRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="loadBookletDate", Namespace="http://tempuri.org/", Order=0)]
    public loadBookletDateRequestBody Body;
    
    public loadBookletDateRequest() {
    }
    
    public loadBookletDateRequest(loadBookletDateRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class loadBookletDateRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string rBarcode;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string rRisuid;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string rBrhCode;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string rReqDate;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string rImportant;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string Rchaild;
    
    public loadBookletDateRequestBody() {
    }
    
    public loadBookletDateRequestBody(string rBarcode, string rRisuid, string rBrhCode, string rReqDate, string rImportant, string Rchaild) {
        this.rBarcode = rBarcode;
        this.rRisuid = rRisuid;
        this.rBrhCode = rBrhCode;
        this.rReqDate = rReqDate;
        this.rImportant = rImportant;
        this.Rchaild = Rchaild;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class loadBookletDateResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="loadBookletDateResponse", Namespace="http://tempuri.org/", Order=0)]
    public loadBookletDateResponseBody Body;
    
    public loadBookletDateResponse() {
    }
    
    public loadBookletDateResponse(loadBookletDateResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class loadBookletDateResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public tempuri.org.ArrayOfBookletModel loadBookletDateResult;
    
    public loadBookletDateResponseBody() {
    }
    
    public loadBookletDateResponseBody(tempuri.org.ArrayOfBookletModel loadBookletDateResult) {
        this.loadBookletDateResult = loadBookletDateResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class Chk_TrackCodeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Chk_TrackCode", Namespace="http://tempuri.org/", Order=0)]
    public Chk_TrackCodeRequestBody Body;
    
    public Chk_TrackCodeRequest() {
    }
    
    public Chk_TrackCodeRequest(Chk_TrackCodeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class Chk_TrackCodeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string rBarcode;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string rTrackingCode;
    
    public Chk_TrackCodeRequestBody() {
    }
    
    public Chk_TrackCodeRequestBody(string rBarcode, string rTrackingCode) {
        this.rBarcode = rBarcode;
        this.rTrackingCode = rTrackingCode;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class Chk_TrackCodeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Chk_TrackCodeResponse", Namespace="http://tempuri.org/", Order=0)]
    public Chk_TrackCodeResponseBody Body;
    
    public Chk_TrackCodeResponse() {
    }
    
    public Chk_TrackCodeResponse(Chk_TrackCodeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class Chk_TrackCodeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public tempuri.org.TRACK_ROW Chk_TrackCodeResult;
    
    public Chk_TrackCodeResponseBody() {
    }
    
    public Chk_TrackCodeResponseBody(tempuri.org.TRACK_ROW Chk_TrackCodeResult) {
        this.Chk_TrackCodeResult = Chk_TrackCodeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class sumhistRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sumhist", Namespace="http://tempuri.org/", Order=0)]
    public sumhistRequestBody Body;
    
    public sumhistRequest() {
    }
    
    public sumhistRequest(sumhistRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class sumhistRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string rNatCode;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string rReqDate;
    
    public sumhistRequestBody() {
    }
    
    public sumhistRequestBody(string rNatCode, string rReqDate) {
        this.rNatCode = rNatCode;
        this.rReqDate = rReqDate;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class sumhistResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="sumhistResponse", Namespace="http://tempuri.org/", Order=0)]
    public sumhistResponseBody Body;
    
    public sumhistResponse() {
    }
    
    public sumhistResponse(sumhistResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class sumhistResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public tempuri.org.sumhist_row sumhistResult;
    
    public sumhistResponseBody() {
    }
    
    public sumhistResponseBody(tempuri.org.sumhist_row sumhistResult) {
        this.sumhistResult = sumhistResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class Chk_HistTrackCodeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Chk_HistTrackCode", Namespace="http://tempuri.org/", Order=0)]
    public Chk_HistTrackCodeRequestBody Body;
    
    public Chk_HistTrackCodeRequest() {
    }
    
    public Chk_HistTrackCodeRequest(Chk_HistTrackCodeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class Chk_HistTrackCodeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public string rNatcode;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string rHTrackingCode;
    
    public Chk_HistTrackCodeRequestBody() {
    }
    
    public Chk_HistTrackCodeRequestBody(string rNatcode, string rHTrackingCode) {
        this.rNatcode = rNatcode;
        this.rHTrackingCode = rHTrackingCode;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class Chk_HistTrackCodeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Chk_HistTrackCodeResponse", Namespace="http://tempuri.org/", Order=0)]
    public Chk_HistTrackCodeResponseBody Body;
    
    public Chk_HistTrackCodeResponse() {
    }
    
    public Chk_HistTrackCodeResponse(Chk_HistTrackCodeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class Chk_HistTrackCodeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
    public tempuri.org.HTRACK_ROW Chk_HistTrackCodeResult;
    
    public Chk_HistTrackCodeResponseBody() {
    }
    
    public Chk_HistTrackCodeResponseBody(tempuri.org.HTRACK_ROW Chk_HistTrackCodeResult) {
        this.Chk_HistTrackCodeResult = Chk_HistTrackCodeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class loadBookletDateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public loadBookletDateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public tempuri.org.ArrayOfBookletModel Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((tempuri.org.ArrayOfBookletModel)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class Chk_TrackCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public Chk_TrackCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public tempuri.org.TRACK_ROW Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((tempuri.org.TRACK_ROW)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class sumhistCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public sumhistCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public tempuri.org.sumhist_row Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((tempuri.org.sumhist_row)(this.results[0]));
        }
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class Chk_HistTrackCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    public Chk_HistTrackCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    public tempuri.org.HTRACK_ROW Result {
        get {
            base.RaiseExceptionIfNecessary();
            return ((tempuri.org.HTRACK_ROW)(this.results[0]));
        }
    }
}

#pragma warning restore 1591
