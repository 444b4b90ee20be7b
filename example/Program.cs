/*
 * Builds one example of each message (symptom submission, question request and result table),
 * prints each as JSON, then simulates a reply by serializing one answer per question and reading
 * it back. Each question is then paired with its answer by Id and printed with its type.
 */
using ETALib.Models;
using ETALib.Requests;
using ETALib.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

// One Guid is set on every request and on the reply, so all messages built here carry the same
// identifier.
var guid = Guid.NewGuid();
var symptoms = new SubmitSymptomsRequest
{
    Guid = guid,
    Symptoms = new List<ClarifiedSymptom> { new ClarifiedSymptom { Symptom = "cough", Сlarifications = new List<string> { "dry" } } },
    PersonalData = new List<PersonalEntry> { new PersonalEntry { ParameterName = "age", Value = "42" } },
    Depth = 3,
    UpperDecisionProbabilityThreshold = 0.9,
    LowerDecisionProbabilityThreshold = 0.1,
    FreeText = "since Monday"
};
var questions = new QuestionRequest
{
    Alert = new Alert { Code = 1, Title = "More data", Message = "Please answer", Level = "info" },
    Guid = guid,
    Questions = new List<Question>
    {
        new Question { Id = 1, QuestionType = QuestionType.Text },
        new Question { Id = 2, QuestionType = QuestionType.CheckBox }
    }
};
var table = new SubmitTableRequest
{
    Guid = guid,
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
            Rows = new List<TableRow> { new TableRow { Cells = new List<string> { "flu", "0.7" } } }
        }
    }
};

Console.WriteLine(JsonSerializer.Serialize(symptoms));
Console.WriteLine(JsonSerializer.Serialize(questions));
Console.WriteLine(JsonSerializer.Serialize(table));

// One answer is built per question and reuses that question's Id, which is what lets the lookup
// below find a match for every question.
var answerJson = JsonSerializer.Serialize(new QuestionResponse
{
    Guid = guid,
    Finalize = true,
    Questions = questions.Questions.Select(q => new Answer { Id = q.Id, Value = "answer " + q.Id }).ToList()
});
var response = JsonSerializer.Deserialize<QuestionResponse>(answerJson);
foreach (var question in questions.Questions)
{
    // First throws if the deserialized reply holds no answer with this Id.
    var answer = response.Questions.First(a => a.Id == question.Id);
    Console.WriteLine($"{question.Id} ({question.QuestionType}): {answer.Value}");
}
