/*
 * Declares an internal helper class that has no members.
 */
namespace CmThirdPartyService.Helper
{
  class OfdFileHelper
  {
  }
}
