/*
 * Checks that each FaceSet and face-album request writes exactly the API field names through both
 * serializers. This includes fields the request fills in by itself and leaves out the raw image
 * bytes. The expected JSON is compared as a whole, so a field added to or dropped from a request
 * class breaks these tests.
 */
using VelraTro.FacePlusPlus.Request;
using Xunit;

namespace VelraTro.FacePlusPlus.Tests
{
    public class RequestTests
    {
        [Fact]
        public void FaceSetRequestsWriteTheApiFieldNames()
        {
            // The four add and remove requests, sync and async, share this one expected body, so
            // they must carry identical fields; FaceTokens stays a comma-separated string, not an
            // array.
            const string faceTokens = """{ "api_key": "key", "api_secret": "secret", "faceset_token": "fs-token", "outer_id": "outer-1", "face_tokens": "f1,f2" }""";
            BothSerializers.AssertWrites(new AddFaceRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1", FaceTokens = "f1,f2" }, faceTokens);
            BothSerializers.AssertWrites(new AddFaceAsyncRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1", FaceTokens = "f1,f2" }, faceTokens);
            BothSerializers.AssertWrites(new RemoveFaceRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1", FaceTokens = "f1,f2" }, faceTokens);
            BothSerializers.AssertWrites(new RemoveFaceAsyncRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1", FaceTokens = "f1,f2" }, faceTokens);

            // Only the token and outer id are set, yet start is expected as the number 1, so the
            // request must default it.
            BothSerializers.AssertWrites(new GetFaceSetRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1" },
                """{ "api_key": "key", "api_secret": "secret", "faceset_token": "fs-token", "outer_id": "outer-1", "start": 1 }""");
            // Tags is written as given, a comma-separated string, next to the same defaulted start
            // of 1.
            BothSerializers.AssertWrites(new GetFaceSetsRequest { ApiKey = "key", ApiSecret = "secret", Tags = "a,b" },
                """{ "api_key": "key", "api_secret": "secret", "tags": "a,b", "start": 1 }""");
            // CheckEmpty is not set here and still must appear as 1.
            BothSerializers.AssertWrites(new DeleteFaceSetRequest { ApiKey = "key", ApiSecret = "secret", FaceSetToken = "fs-token", OuterId = "outer-1" },
                """{ "api_key": "key", "api_secret": "secret", "faceset_token": "fs-token", "outer_id": "outer-1", "check_empty": 1 }""");
        }

        [Fact]
        public void FaceAlbumRequestsWriteTheApiFieldNamesWithoutImageFile()
        {
            // With only the credentials set, nothing else may appear in the output.
            BothSerializers.AssertWrites(new CreateAlbumRequest { ApiKey = "key", ApiSecret = "secret" },
                """{ "api_key": "key", "api_secret": "secret" }""");
            // Unlike the FaceSet delete above, check_empty is set explicitly here.
            BothSerializers.AssertWrites(new DeleteAlbumRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1", CheckEmpty = 1 },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1", "check_empty": 1 }""");
            BothSerializers.AssertWrites(new GetAlbumDetailRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1" },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1" }""");
            BothSerializers.AssertWrites(new GetFaceDetailRequest { ApiKey = "key", ApiSecret = "secret", FaceToken = "face-1", FaceAlbumToken = "album-1" },
                """{ "api_key": "key", "api_secret": "secret", "face_token": "face-1", "facealbum_token": "album-1" }""");
            // ImageFile holds three bytes but must not appear in either serializer's output, while
            // image_url and image_base64 are both written.
            BothSerializers.AssertWrites(new AddImageRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1", ImageUrl = "http://localhost/a.jpg", ImageBase64 = "AAEC", ImageFile = new byte[] { 0, 1, 2 } },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1", "image_url": "http://localhost/a.jpg", "image_base64": "AAEC" }""");
            // The async variant adds only callback_url to the same image fields.
            BothSerializers.AssertWrites(new AddImageAsyncRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1", CallbackUrl = "http://localhost/done", ImageUrl = "http://localhost/a.jpg", ImageBase64 = "AAEC", ImageFile = new byte[] { 0, 1, 2 } },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1", "callback_url": "http://localhost/done", "image_url": "http://localhost/a.jpg", "image_base64": "AAEC" }""");
            // FaceTokens and ImageId are written together; neither is dropped when the other is
            // set.
            BothSerializers.AssertWrites(new DeleteFaceRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1", FaceTokens = "f1,f2", ImageId = "img-1" },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1", "face_tokens": "f1,f2", "image_id": "img-1" }""");
            BothSerializers.AssertWrites(new UpdateFaceGroupRequest { ApiKey = "key", ApiSecret = "secret", FaceAlbumToken = "album-1", FaceTokens = "f1,f2", NewGroupId = "grp9" },
                """{ "api_key": "key", "api_secret": "secret", "facealbum_token": "album-1", "face_tokens": "f1,f2", "new_group_id": "grp9" }""");
        }
    }
}
