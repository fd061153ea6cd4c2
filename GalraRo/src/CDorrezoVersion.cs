/// <summary>
/// Product identity strings shared by the client's about and title displays; changing Version here
/// does not change the assembly version.
/// </summary>
internal class CDorrezoVersion
{
    public const string Version = "3.6.4.0";
    public const string Company = "Contoso Systems";
    public const string Copyright = "(c) Contoso Systems. All rights reserved.";
    public const string CopyrightShort = "© 2018 Contoso Systems";
    public const string Product = "Contoso OneTrack";
}
