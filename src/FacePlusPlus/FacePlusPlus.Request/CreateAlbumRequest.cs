/*
 * Declares no properties of its own, so its payload is whatever BaseRequest declares.
 */
using Newtonsoft.Json;

namespace VelraTro.FacePlusPlus.Request
{
    public class CreateAlbumRequest : BaseRequest
    {

    }
}
