/*
 * Gives a business object read and write access to its AdmInfo data.
 */
using ZALBETO.SBO.Bom.Shared;

namespace ZALBETO.SBO.Bom.Interfaces;

public interface IBo
{
    AdmInfo AdmInfo { get; set; }
}
