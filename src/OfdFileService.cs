/*
 * Declares a public class with no members, importing the Helper namespace.
 */
using CmThirdPartyService.Helper;

namespace CmThirdPartyService
{
  public class OfdFileService
  {
  }
}
