#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="BookletServiceSoap")]
public interface BookletServiceSoap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/loadBookletDate", ReplyAction="*")]
    System.IAsyncResult BeginloadBookletDate(loadBookletDateRequest request, System.AsyncCallback callback, object asyncState);
    
    loadBookletDateResponse EndloadBookletDate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Chk_TrackCode", ReplyAction="*")]
    System.IAsyncResult BeginChk_TrackCode(Chk_TrackCodeRequest request, System.AsyncCallback callback, object asyncState);
    
    Chk_TrackCodeResponse EndChk_TrackCode(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/sumhist", ReplyAction="*")]
    System.IAsyncResult Beginsumhist(sumhistRequest request, System.AsyncCallback callback, object asyncState);
    
    sumhistResponse Endsumhist(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Chk_HistTrackCode", ReplyAction="*")]
    System.IAsyncResult BeginChk_HistTrackCode(Chk_HistTrackCodeRequest request, System.AsyncCallback callback, object asyncState);
    
    Chk_HistTrackCodeResponse EndChk_HistTrackCode(System.IAsyncResult result);
}

#pragma warning restore 1591
