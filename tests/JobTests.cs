/*
 * xUnit tests that send each message type through a JSON serialize-then-deserialize round trip and
 * check that the copy keeps its values. The helper Wire returns the deserialized copy and also
 * hands back the JSON text, so a test can inspect both the wire format and the restored object.
 * The tests cover a symptom submission with boundary numbers, a question request answered under
 * its own Guid, and a result table that includes an empty tab.
 */
using ETALib.Models;
using ETALib.Requests;
using ETALib.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace ETALib.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Both directions use System.Text.Json with no options passed.
        /// </summary>
        private static T Wire<T>(T message, out string json)
        {
            json = JsonSerializer.Serialize(message);
            return JsonSerializer.Deserialize<T>(json);
        }

        [Fact]
        public void SubmitSymptomsComesBackAsSent()
        {
            // Depth at short.MaxValue and Alert.Code at ushort.MaxValue check that the largest
            // values of these types survive the round trip.
            var got = Wire(new SubmitSymptomsRequest
            {
                Alert = new Alert { Code = ushort.MaxValue, Title = "Note", Message = "Check", Level = "warn", Sticky = true },
                Guid = Guid.NewGuid(),
                Symptoms = new List<ClarifiedSymptom>
                {
                    new ClarifiedSymptom { Symptom = "cough", Сlarifications = new List<string> { "dry", "night" } },
                    new ClarifiedSymptom { Symptom = "fever", Сlarifications = new List<string> { "high" } }
                },
                PersonalData = new List<PersonalEntry>
                {
                    new PersonalEntry { ParameterName = "age", Value = "42" },
                    new PersonalEntry { ParameterName = "sex", Value = "f" }
                },
                Depth = short.MaxValue,
                UpperDecisionProbabilityThreshold = 0.9,
                LowerDecisionProbabilityThreshold = 0.1,
                UseParentalRelations = true,
                ParentalRelationsProbability = 0.25,
                FreeText = "since Monday"
            }, out var json);

            // Reserializing the copy and comparing the text covers every serialized property at
            // once, including the thresholds and probability that are not asserted one by one
            // below.
            Assert.Equal(json, JsonSerializer.Serialize(got));
            Assert.Equal(new[] { "dry", "night" }, got.Symptoms[0].Сlarifications);
            Assert.Equal(new[] { "age=42", "sex=f" }, got.PersonalData.Select(p => p.ParameterName + "=" + p.Value));
            Assert.Equal(short.MaxValue, got.Depth);
            Assert.True(got.UseParentalRelations);
            Assert.Equal("since Monday", got.FreeText);
            Assert.Equal(ushort.MaxValue, got.Alert.Code);
        }

        [Fact]
        public void QuestionRoundAnswersUnderSameGuid()
        {
            var request = Wire(new QuestionRequest
            {
                Alert = new Alert { Title = "Questions" },
                Guid = Guid.NewGuid(),
                Questions = new List<Question>
                {
                    new Question { Id = 1, QuestionType = QuestionType.Text },
                    new Question { Id = 2, QuestionType = QuestionType.CheckBox },
                    new Question { Id = ulong.MaxValue, QuestionType = QuestionType.Checker }
                }
            }, out var requestJson);

            // These checks fix each QuestionType member's number in the JSON: Text as 11, CheckBox
            // as 5, Checker as -100500. The closing brace also requires QuestionType to be the
            // last property written for a question.
            Assert.Contains("\"QuestionType\":11}", requestJson);
            Assert.Contains("\"QuestionType\":5}", requestJson);
            Assert.Contains("\"QuestionType\":-100500}", requestJson);
            Assert.Equal(QuestionType.Checker, request.Questions[2].QuestionType);

            // The response is built from the deserialized request, so its Guid, Alert and answer
            // Ids are values that have already crossed the wire once.
            var response = Wire(new QuestionResponse
            {
                Alert = request.Alert,
                Guid = request.Guid,
                Finalize = true,
                Questions = request.Questions.Select(q => new Answer { Id = q.Id, Value = "a" + q.Id }).ToList()
            }, out _);

            Assert.Equal(request.Guid, response.Guid);
            Assert.True(response.Finalize);
            Assert.Equal("Questions", response.Alert.Title);
            // An Id of ulong.MaxValue checks that the full unsigned range comes back exactly, not
            // just small Ids.
            Assert.Equal(new ulong[] { 1, 2, ulong.MaxValue }, response.Questions.Select(a => a.Id));
            Assert.Equal("a" + ulong.MaxValue, response.Questions[2].Value);
        }

        [Fact]
        public void ResultTablesKeepHeadersAndCellOrder()
        {
            var got = Wire(new SubmitTableRequest
            {
                Alert = new Alert { Level = "info" },
                Tabs = new List<TableTab>
                {
                    new TableTab
                    {
                        Name = "Diagnoses",
                        Headers = new List<ColumnHeader>
                        {
                            new ColumnHeader { Name = "Name", ColumnType = ColumnType.String },
                            new ColumnHeader { Name = "P", ColumnType = ColumnType.Double }
                        },
                        Rows = new List<TableRow>
                        {
                            new TableRow { Cells = new List<string> { "flu", "0.7" } },
                            new TableRow { Cells = new List<string> { "cold", "0.2" } }
                        }
                    },
                    new TableTab { Name = "Empty", Headers = new List<ColumnHeader>(), Rows = new List<TableRow>() }
                }
            }, out var json);

            // These strings require ColumnType to be written before Name, with String as 1 and
            // Double as 0.
            Assert.Contains("{\"ColumnType\":1,\"Name\":\"Name\"}", json);
            Assert.Contains("{\"ColumnType\":0,\"Name\":\"P\"}", json);
            Assert.Equal("info", got.Alert.Level);
            Assert.Equal(new[] { "Diagnoses", "Empty" }, got.Tabs.Select(t => t.Name));
            Assert.Equal(new[] { ColumnType.String, ColumnType.Double }, got.Tabs[0].Headers.Select(h => h.ColumnType));
            // SelectMany flattens the rows, so this one check covers both row order and cell order
            // within each row.
            Assert.Equal(new[] { "flu", "0.7", "cold", "0.2" }, got.Tabs[0].Rows.SelectMany(r => r.Cells));
        }
    }
}
