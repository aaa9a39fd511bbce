namespace Jalbero.Apk.NobatDarman.darmanRefah
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void CheckValidationCodeCompletedEventHandler(object sender, CheckValidationCodeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetValidationCodeCompletedEventHandler(object sender, GetValidationCodeCompletedEventArgs e);
}
