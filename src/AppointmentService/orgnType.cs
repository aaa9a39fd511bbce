namespace AppointmentService
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "orgnType", Namespace = "http://schemas.datacontract.org/2004/07/AppointmentService")]
    public enum orgnType : int
    {
        [EnumMember]
        AppInternetTell = 0,

        [EnumMember]
        Online = 1,

        [EnumMember]
        All = 2,
    }
}
