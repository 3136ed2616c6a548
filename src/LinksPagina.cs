/*
 * Declares empty metadata classes and an empty PSIGMenu type bound to PSIGMenuMetadata through
 * MetadataType.
 */
using System.ComponentModel.DataAnnotations;
namespace DorteDor
{
    #region Metadata

    public class MenuMetadata
    {
    }
    public class PSIGMenuMetadata
    {
    }
    #endregion


    #region PSIGMenu

    [MetadataType(typeof(PSIGMenuMetadata))]
    public class PSIGMenu
    {
    }

    #endregion
}
