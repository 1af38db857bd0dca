namespace ClassLibrary1
{
    /// <summary>
    /// Server numbers XMLService dispatches on. DRIVER_GIB_APPLICATION..DRIVER_EDM_SECMERKEZ goes
    /// to the DP classes (1 DP live, 2 DP test, 3 Eve Elektronik live, 4 Eve Elektronik test),
    /// DRIVER_EDM_TEST..DRIVER_EDM_PK to the EDM classes (5 live, 6 test) and DRIVER_ISBANK to
    /// CyraRaEIFatEDM. 0 (blank Server) and any other number reach no provider.
    /// </summary>
    internal enum DRIVER_TYPE
    {
        DRIVER_GIB_APPLICATION = 1,
        DRIVER_EDM_SECMERKEZ = 4,
        DRIVER_EDM_TEST = 5,
        DRIVER_EDM_PK = 6,
        DRIVER_ISBANK = 7
    }
}
