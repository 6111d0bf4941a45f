/*
 * Feeds sample API JSON to the response classes through both serializers and checks the mapped
 * fields, including nested face rectangles, face-set lists and failure details. A third test
 * checks that error_message codes become readable messages, with an argument after a colon carried
 * into the text and unknown codes passed through. Each foreach runs its assertions once per
 * serializer.
 */
using System.Linq;
using VelraTro.FacePlusPlus.Response;
using Xunit;

namespace VelraTro.FacePlusPlus.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void FaceAndFaceSetResponsesReadTheApiJson()
        {
            foreach (var search in BothSerializers.Read<SearchFaceResponse>("""
                { "request_id": "req-1", "time_used": 12, "image_id": "img-1",
                  "results": [ { "face_token": "r1", "confidence": 97.5, "user_id": "u1" }, { "face_token": "r2", "confidence": 60.25, "user_id": "" } ],
                  "faces": [ { "face_token": "f1", "face_rectangle": { "top": 1, "left": 2, "width": 3, "height": 4 } } ] }
                """))
            {
                // TimeUsed is read through .Value, so it is nullable; here it must hold 12.
                Assert.Equal(("req-1", 12, "img-1"), (search.RequestId, search.TimeUsed.Value, search.ImageId));
                // 97.5 and 60.25 are exact in float, so plain equality works; the empty user_id
                // must stay an empty string, not become null.
                Assert.Equal(new[] { ("r1", 97.5f, "u1"), ("r2", 60.25f, "") }, search.Results.Select(r => (r.FaceToken, r.Confidence, r.UserId)));
                var face = Assert.Single(search.Faces);
                Assert.Equal(("f1", 1, 2, 3, 4), (face.FaceToken, face.Rectangle.Top, face.Rectangle.Left, face.Rectangle.Width, face.Rectangle.Height));
            }

            // Here each face set's tags arrive as a JSON array and are compared with a string
            // array, whereas GetFaceSetsResponse below reads tags as one comma-separated string,
            // so the two responses hold FaceSetInfo with different tag types.
            foreach (var face in BothSerializers.Read<GetFaceResponse>("""
                { "image_id": "img-1", "face_token": "f1", "user_id": "u1", "face_rectangle": { "top": 5, "left": 6, "width": 7, "height": 8 },
                  "facesets": [ { "faceset_token": "fs1", "outer_id": "o1", "display_name": "人脸库", "tags": [ "a", "b" ] } ] }
                """))
            {
                Assert.Equal(("img-1", "f1", "u1", 8), (face.ImageId, face.FaceToken, face.UserId, face.Rectangle.Height));
                var faceSet = Assert.Single(face.FaceSets);
                Assert.Equal(("fs1", "o1", "人脸库"), (faceSet.FaceSetToken, faceSet.OuterId, faceSet.DisplayName));
                Assert.Equal(new[] { "a", "b" }, faceSet.Tags);
            }

            foreach (var faceSets in BothSerializers.Read<GetFaceSetsResponse>("""
                { "next": "2", "facesets": [ { "faceset_token": "fs1", "outer_id": "o1", "display_name": "d1", "tags": "a,b" } ] }
                """))
            {
                // The JSON name next maps to NextToken.
                Assert.Equal("2", faceSets.NextToken);
                var faceSet = Assert.Single(faceSets.FaceSets);
                Assert.Equal(("fs1", "o1", "d1", "a,b"), (faceSet.FaceSetToken, faceSet.OuterId, faceSet.DisplayName, faceSet.Tags));
            }

            foreach (var added in BothSerializers.Read<AddFaceResponse>("""
                { "faceset_token": "fs1", "outer_id": "o1", "face_added": 1, "face_count": 3, "failure_detail": [ { "face_token": "f9", "reason": "INVALID_FACE_TOKEN" } ] }
                """))
            {
                Assert.Equal(("fs1", "o1", 1, 3), (added.FaceSetToken, added.OuterId, added.FaceAdded, added.FaceCount));
                // The JSON name failure_detail maps to the plural FailureDetails list.
                var failure = Assert.Single(added.FailureDetails);
                Assert.Equal(("f9", "INVALID_FACE_TOKEN"), (failure.FaceToken, failure.Reason));
            }
        }

        [Fact]
        public void FaceAlbumResponsesReadTheApiJson()
        {
            foreach (var albums in BothSerializers.Read<GetFaceAlbumsResponse>("""
                { "next": "album-3", "facealbums": [ { "facealbum_token": "album-1" }, { "facealbum_token": "album-2" } ] }
                """))
            {
                Assert.Equal("album-3", albums.NextToken);
                // The facealbums array maps to Albums, each item exposing only its token.
                Assert.Equal(new[] { "album-1", "album-2" }, albums.Albums.Select(a => a.FaceAlbumToken));
            }

            foreach (var detail in BothSerializers.Read<GetAlbumDetailResponse>("""
                { "facealbum_token": "album-1", "next_token": "t2", "faces": [ { "face_token": "f1", "face_rectangle": { "top": 1, "left": 2, "width": 3, "height": 4 } } ] }
                """))
            {
                // This response reads its paging token from next_token, while the album list above
                // uses next; both land in NextToken.
                Assert.Equal(("album-1", "t2"), (detail.AlbumToken, detail.NextToken));
                var face = Assert.Single(detail.Faces);
                Assert.Equal(("f1", 3), (face.FaceToken, face.Rectangle.Width));
            }

            foreach (var added in BothSerializers.Read<AddImageResponse>("""
                { "image_id": "img-add", "facealbum_token": "alb-add", "faces": [ { "face_token": "f1", "face_rectangle": { "top": 1, "left": 2, "width": 3, "height": 4 } } ] }
                """))
            {
                // The facealbum_token field maps to AlbumToken here, not FaceAlbumToken.
                Assert.Equal(("img-add", "alb-add"), (added.ImageId, added.AlbumToken));
                Assert.Equal("f1", Assert.Single(added.Faces).FaceToken);
            }

            foreach (var deleted in BothSerializers.Read<DeleteFaceResponse>("""
                { "facealbum_token": "album-1", "face_removed_count": 1, "face_removed_detail": [ "f1" ], "face_failure_detail": [ { "face_token": "f2", "reason": "NOT_IN_ALBUM" } ] }
                """))
            {
                // face_removed_detail is a plain list of face tokens, while face_failure_detail
                // holds objects with a token and a reason.
                Assert.Equal(("album-1", 1, "f1"), (deleted.FaceAlbumToken, deleted.FaceRemovedCount, Assert.Single(deleted.FaceRemovedDetail)));
                var failure = Assert.Single(deleted.FaceFailureDetail);
                Assert.Equal(("f2", "NOT_IN_ALBUM"), (failure.FaceToken, failure.Reason));
            }
        }

        [Fact]
        public void ErrorCodesBecomeMessages()
        {
            // Each code is a raw error_message; text after ": " is an argument that must show up
            // in the message, as api_key and face-9 do, and an unknown code comes back unchanged.
            foreach (var (code, message) in new[]
            {
                ("AUTHENTICATION_ERROR", "api_key 和 api_secret 不匹配。"),
                ("EMPTY_FACESET", "FaceSet 中没有 face_token"),
                ("MISSING_ARGUMENTS: api_key", "api_key必选参数。"),
                ("INVALID_FACE_TOKEN: face-9", "使用 face_token 作为参数时，所传的 face-9 不存在。"),
                ("SOME_NEW_ERROR", "SOME_NEW_ERROR")
            })
            {
                // The JSON is built by concatenation, which works because none of these codes
                // contain quotes or backslashes.
                foreach (var response in BothSerializers.Read<SearchFaceResponse>("{ \"error_message\": \"" + code + "\" }"))
                {
                    Assert.False(response.IsSuccessful);
                    Assert.Equal(message, response.ErrorMessage);
                }
            }

            // Without error_message the response counts as successful, and ErrorMessage is an
            // empty string rather than null.
            foreach (var response in BothSerializers.Read<SearchFaceResponse>("""{ "request_id": "req-1", "results": [] }"""))
            {
                Assert.True(response.IsSuccessful);
                Assert.Equal("", response.ErrorMessage);
            }
        }
    }
}
