/*
 * Tests cover four parts of the middleware types: equipment numbers, JSON binding of the examinee
 * list query, multipart form binding of a cheat record, and round-tripping of the reply envelope.
 * The equipment test pins exact outputs for fixed inputs. The form test starts a real ASP.NET Core
 * host on a free loopback port and posts to the CheatController declared alongside. That
 * controller echoes the bound record back as JSON for the test to check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using ElsaTor.Middleware.Examiner;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace ElsaTor.Middleware.Tests
{
    public class MiddlewareTests
    {
        /// <summary>
        /// Web defaults write camelCase names and match property names without regard to case when
        /// reading, so the PascalCase keys in the query JSON still bind.
        /// </summary>
        private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

        [Fact]
        public void EquipmentNumberIsAreaFlagAndSaltedMd5()
        {
            // The same device text with Y and N differs only in the seventh character, so the flag
            // sits between the area code and a tail that depends on the device text.
            Assert.Equal("HN4101YDA394DDAD9CB95B", EquipmentEntity.GetEquipmentNo("4101", "SN-0001;MAC-00-11-22", true));
            Assert.Equal("HN4101NDA394DDAD9CB95B", EquipmentEntity.GetEquipmentNo("4101", "SN-0001;MAC-00-11-22", false));
            Assert.Equal("HN4101Y00DF927F5430382", EquipmentEntity.GetEquipmentNo("4101", "SN-0002;MAC-00-11-23", true));
            // A null device text still yields a number rather than an exception.
            Assert.Equal("HN4101Y9D8797B4ED40EBB", EquipmentEntity.GetEquipmentNo("4101", null!, true));
        }

        [Fact]
        public void ExamineeListQueryReadsBodyAndKeepsPagingDefaults()
        {
            var query = JsonSerializer.Deserialize<ExamineePageListViewModel>(
                "{\"token\":\"t\",\"param\":{\"ExamplanId\":\"p1\",\"IsSign\":1},\"pagination\":{\"PageIndex\":2}}", Web)!;

            Assert.Equal("p1", query.param!.ExamplanId);
            Assert.Equal(1, query.param.IsSign);
            // IsCheat is absent from the body, so it stays null.
            Assert.Null(query.param.IsCheat);
            Assert.Equal(2, query.pagination!.PageIndex);
            // PageSize, Sort and SortType are not in the JSON, so these checks show the pagination
            // type's initial values surviving deserialization, including the spaces around " desc
            // ".
            Assert.Equal(10, query.pagination.PageSize);
            Assert.Equal("Id", query.pagination.Sort);
            Assert.Equal(" desc ", query.pagination.SortType);
        }

        [Fact]
        public async Task CheatRecordBindsFromMultipartForm()
        {
            var builder = WebApplication.CreateBuilder();
            // Port 0 lets the operating system pick a free port, and app.Urls gives the real
            // address once the app has started.
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            // The controller lives in the test assembly, so it must be added as an application
            // part for MVC to find it.
            builder.Services.AddControllers().AddApplicationPart(typeof(CheatController).Assembly);
            await using var app = builder.Build();
            app.MapControllers();
            await app.StartAsync();

            using var client = new HttpClient();
            // The part names match ExamineeIsCheatEntity's properties. The controller reads the
            // "photo" file from fileList.Files.
            using var form = new MultipartFormDataContent
            {
                { new StringContent("42"), "id" },
                { new StringContent("phone"), "CheatReason" },
                { new StringContent("examiner-7"), "CheatByExaminer" },
                { new StringContent("3"), "fileModule" },
                { new ByteArrayContent(new byte[] { 1, 2, 3, 4, 5 }), "photo", "cheat.jpg" },
            };
            var response = await client.PostAsync(app.Urls.First() + "/cheat", form);
            response.EnsureSuccessStatusCode();
            var bound = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;

            // MVC writes camelCase JSON by default, which is why the property names here start in
            // lower case.
            Assert.Equal(42, bound.GetProperty("id").GetInt64());
            Assert.Equal("phone", bound.GetProperty("cheatReason").GetString());
            Assert.Equal("examiner-7", bound.GetProperty("cheatByExaminer").GetString());
            Assert.Equal(3, bound.GetProperty("fileModule").GetInt32());
            // Assert.Single checks that exactly one file was bound and returns it. Its length must
            // equal the five bytes that were posted.
            var file = Assert.Single(bound.GetProperty("files").EnumerateArray());
            Assert.Equal("cheat.jpg", file.GetProperty("fileName").GetString());
            Assert.Equal(5, file.GetProperty("length").GetInt64());
        }

        [Fact]
        public void ReplyEnvelopeRoundTripsPlans()
        {
            var reply = new MiddlewareTData<List<ExamplanEntity>>
            {
                Tag = 1,
                Message = "ok",
                Total = 2,
                Data = new List<ExamplanEntity>
                {
                    new() { ExamPlanID = "p1", ExamPlanName = "Spring", ExamTime = "2026-03-01", ExamType = "A", ExamCenterName = "North" },
                    new() { ExamPlanID = "p2", ExamPlanName = "Autumn", ExamTime = "2026-09-01", ExamType = "B", ExamCenterName = "South" },
                },
            };

            var read = JsonSerializer.Deserialize<MiddlewareTData<List<ExamplanEntity>>>(JsonSerializer.Serialize(reply, Web), Web)!;

            Assert.Equal(1, read.Tag);
            Assert.Equal("ok", read.Message);
            Assert.Equal(2, read.Total);
            // Comparing the serialized lists checks every property value without relying on how
            // ExamplanEntity defines equality.
            Assert.Equal(JsonSerializer.Serialize(reply.Data), JsonSerializer.Serialize(read.Data));
        }
    }

    /// <summary>The server's side of the cheat record, as an MVC action binds it.</summary>
    [ApiController]
    public class CheatController : ControllerBase
    {
        [HttpPost("cheat")]
        public object Post([FromForm] ExamineeIsCheatEntity record) => new
        {
            record.id,
            record.CheatReason,
            record.CheatByExaminer,
            record.fileModule,
            files = record.fileList!.Files.Select(f => new { f.FileName, f.Length }),
        };
    }
}
