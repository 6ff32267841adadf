/*
 * Checks how the API request and response types cross JSON and validation: requests are read from
 * JSON text and checked for trimmed values and validation failures, responses and BaseResult are
 * written and checked for their wire key names, and AjaxDictionary and Task.CarRegis are checked
 * directly. Read and Write pass values through a UTF-8 MemoryStream with
 * DataContractJsonSerializer, and Validate collects every DataAnnotations failure. The tests share
 * no state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using BelteDor.DataAccess.Entity;
using BelteDor.DataAccess.Object.API;
using Xunit;

namespace BelteDor.DataAccess.Tests
{
    public class ApiTests
    {
        /// <summary>
        /// Whatever trimming the type applies while it is deserialized has already happened when
        /// this returns, which is what the request asserts depend on.
        /// </summary>
        static T Read<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
        }

        /// <summary>
        /// ToArray copies every byte written whatever the stream position is, so the JSON is
        /// complete without rewinding first.
        /// </summary>
        static string Write<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// Passing true for validateAllProperties runs every attribute, not only [Required], so the
        /// rule on deviceType is checked too; the bool result is ignored and an empty list means
        /// valid.
        /// </summary>
        static List<ValidationResult> Validate(object request)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(request, new ValidationContext(request), results, true);
            return results;
        }

        [Fact]
        public void RequestsReadWireNamesTrimmedAndValidate()
        {
            // The keys are the lowercase wire names, and the spaces around both values are gone
            // when the properties are read.
            var signin = Read<APIAccountSigninRequest>("{\"username\":\"  a@b.c \",\"password\":\" x \"}");
            Assert.Equal("a@b.c", signin.Username);
            Assert.Equal("x", signin.Password);
            Assert.Empty(Validate(signin));

            // A missing member stays null and a blank one is trimmed to "": both fail [Required].
            var missing = Read<APIAccountSigninRequest>("{\"username\":\"a@b.c\"}");
            // Assert.Single also proves that the present username adds no second failure.
            Assert.Equal("Password", Assert.Single(Validate(missing)).MemberNames.Single());
            var blank = Read<APIAccountSigninRequest>("{\"username\":\"   \",\"password\":\"x\"}");
            Assert.Equal("", blank.Username);
            Assert.Equal("Username", Assert.Single(Validate(blank)).MemberNames.Single());

            // The extension form of the helper: a null is displayed empty.
            var car = Read<APICarInfoRequest>("{\"acc_id\":\" 42 \",\"car_regis_front\":null}");
            // acc_id maps to AccId, and the explicit JSON null for car_regis_front comes back as
            // "" rather than null.
            Assert.Equal("42", car.AccId);
            Assert.Equal("", car.CarRegisFront);

            // "ios" passes and "pc" fails, and the failure names the property as declared,
            // deviceType in lowercase.
            var device = new APIDevice { accId = "a", appId = "b", deviceType = "ios" };
            Assert.Empty(Validate(device));
            device.deviceType = "pc";
            Assert.Equal("deviceType", Assert.Single(Validate(device)).MemberNames.Single());
        }

        [Fact]
        public void ResponsesWriteDataMemberNames()
        {
            // ProvinceCode must go out as "id" and isActive as "is_active", and no C# property
            // name may appear in the text.
            var json = Write(new SyncMasterDataResponse
            {
                Provinces = new List<SyncProvince> { new SyncProvince { ProvinceCode = "10", ProvinceName = "Bangkok", isActive = true } },
                Insurers = new List<SyncInsurer> { new SyncInsurer { InsurerId = "I1", Tel = "1234" } }
            });
            Assert.Contains("\"provinces\":[{", json);
            Assert.Contains("\"id\":\"10\"", json);
            Assert.Contains("\"is_active\":true", json);
            Assert.Contains("\"insurers\":[{", json);
            Assert.Contains("\"tel\":\"1234\"", json);
            Assert.DoesNotContain("ProvinceCode", json);

            // The drive data goes out under its own keys, not as an empty object.
            json = Write(new APIAccountInfoResponse { DriveInfo = new APIDriveInfo { Distance = 12.5, AvgSpeed = 40, EstBreak = 2, StartDate = "2026-01-31" } });
            // The exact match pins both the key names and their order; DataContractJsonSerializer
            // writes members that have no Order alphabetically, so renaming a key or adding Order
            // values breaks it.
            Assert.Contains("\"drive_info\":{\"avg_speed\":40,\"distance\":12.5,\"est_break\":2,\"start_date\":\"2026-01-31\"}", json);
        }

        [Fact]
        public void BaseResultStatusAndMessages()
        {
            // A new result starts with the status code as the string "200", not a number.
            var result = new BaseResult<string>();
            Assert.Equal("200", result.StatusCode);

            // With no argument a default message is set; a given argument replaces it.
            result.DataNotFound();
            Assert.Equal("403", result.StatusCode);
            Assert.StartsWith("ไม่พบข้อมูล", result.Message);
            result.DataNotFound("no task");
            Assert.Equal("no task", result.Message);

            // SystemError sets "500" and copies the exception's Message into SystemErrorMessage.
            result.SystemError(new InvalidOperationException("boom"));
            Assert.Equal("500", result.StatusCode);
            Assert.Equal("boom", result.SystemErrorMessage);

            result.Result = "r";
            var json = Write(result);
            Assert.Contains("\"status_code\":\"500\"", json);
            Assert.Contains("\"system_error_message\":\"boom\"", json);
            Assert.Contains("\"result\":\"r\"", json);
            // Only the presence of the message_body key is checked, not its value.
            Assert.Contains("\"message_body\":", json);
        }

        [Fact]
        public void AjaxDictionaryIsAPlainObject()
        {
            // Add refuses a duplicate key with ArgumentException, while the indexer overwrites the
            // value.
            var common = new AjaxDictionary<string, object>();
            common.Add("ok", "KO");
            Assert.Throws<ArgumentException>(() => common.Add("ok", "OK"));
            common["ok"] = "OK";
            Assert.Equal("OK", common["ok"]);

            // Common has to appear as a plain JSON object, not as the Key/Value array
            // DataContractJsonSerializer writes for an ordinary dictionary.
            var json = Write(new MasterLanguage { Common = common });
            Assert.Contains("\"common\":{\"ok\":\"OK\"}", json);
        }

        [Fact]
        public void CarRegisJoinsFrontAndBack()
        {
            // The two parts are joined with one space: "AB" and "1234" give "AB 1234".
            Assert.Equal("AB 1234", new Task { CarRegisFront = "AB", CarRegisBack = "1234" }.CarRegis);
        }
    }
}
