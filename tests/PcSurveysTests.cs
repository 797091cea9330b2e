/*
 * Saves a survey with two answers, a UI template and back-office settings for a new player's
 * client, links them to the player through map rows, and reads every link back in a new context. A
 * second test checks that an answer with an empty name fails validation. The first save assigns
 * the survey, template and settings keys that the map rows then copy by value, so the two
 * SaveChanges calls must stay in this order.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using Xunit;

namespace TelleRo.Cms.EF.Entities.Tests
{
    public class PcSurveysTests
    {
        [Fact]
        public void SurveysTemplatesAndSettingsComeBack()
        {
            Guid playerId;
            int surveyId, templateId;
            long settingsId;
            using (var context = Db.Open())
            {
                var player = Db.NewPlayer(context);
                playerId = player.PlayerID;
                // All three owners use the client that NewPlayer just created for this player.
                var survey = context.PcSurveys.Add(new PcSurvey { ClientId = player.ClientID.Value, Name = "Visit", Text = "How was it?" });
                var good = context.PcSurveyAnswers.Add(new PcSurveyAnswer { Name = "Good" });
                var bad = context.PcSurveyAnswers.Add(new PcSurveyAnswer { Name = "Bad" });
                var template = context.PcUiTemplates.Add(new PcUiTemplate { ClientId = player.ClientID.Value, Name = "Green", TemplateFilePath = "green.zip", UpdatedUtc = DateTime.UtcNow });
                var settings = context.PcBackofficeSettings.Add(new PcBackofficeSettings { ClientId = player.ClientID.Value, Url = "https://office.shop.test", Login = "pc", Password = "pw" });
                context.SaveChanges();
                (surveyId, templateId, settingsId) = (survey.Id, template.Id, settings.Id);
                // The answers' keys are also read here, after the first save has assigned them.
                context.PcSurveyPcSurveyAnswerMaps.Add(new PcSurveyPcSurveyAnswerMap { PCSurveyId = surveyId, PCSurveyAnswerId = good.Id });
                context.PcSurveyPcSurveyAnswerMaps.Add(new PcSurveyPcSurveyAnswerMap { PCSurveyId = surveyId, PCSurveyAnswerId = bad.Id });
                context.PcSurveyPlayerMaps.Add(new PcSurveyPlayerMap { PCSurveyId = surveyId, PlayerId = playerId });
                context.PcSurveyPlayerAnswers.Add(new PcSurveyPlayerAnswer { PCSurveyId = surveyId, PCSurveyAnswerId = good.Id, PlayerId = playerId });
                context.PcUiTemplatePlayers.Add(new PcUiTemplatePlayer { TemplateId = templateId, PlayerId = playerId });
                context.PcBackofficeSettingsPlayersMap.Add(new PcBackofficeSettingsPlayersMap { PcSettingsId = settingsId, PlayerId = playerId });
                context.SaveChanges();
            }

            using (var context = Db.Open())
            {
                // Joins the survey's answer map to the answer names; ordering by name yields Bad
                // before Good regardless of insertion order.
                var answers = from map in context.PcSurveyPcSurveyAnswerMaps
                              join answer in context.PcSurveyAnswers on map.PCSurveyAnswerId equals answer.Id
                              where map.PCSurveyId == surveyId
                              orderby answer.Name
                              select answer.Name;
                Assert.Equal(new[] { "Bad", "Good" }, answers.ToArray());
                // Single holds because this player is new and has only the one recorded answer.
                var given = context.PcSurveyPlayerAnswers.Single(a => a.PlayerId == playerId);
                Assert.Equal("Good", context.PcSurveyAnswers.Find(given.PCSurveyAnswerId).Name);
                Assert.Equal(surveyId, context.PcSurveyPlayerMaps.Single(m => m.PlayerId == playerId).PCSurveyId);
                Assert.Equal(playerId, context.PcUiTemplatePlayers.Single(p => p.TemplateId == templateId).PlayerId);
                Assert.Equal("Green", context.PcUiTemplates.Find(templateId).Name);
                Assert.Equal(playerId, context.PcBackofficeSettingsPlayersMap.Single(m => m.PcSettingsId == settingsId).PlayerId);
                Assert.Equal("https://office.shop.test", context.PcBackofficeSettings.Find(settingsId).Url);
                Assert.Equal("How was it?", context.PcSurveys.Find(surveyId).Text);
            }
        }

        [Fact]
        public void AnswerWithEmptyNameIsRejected()
        {
            using (var context = Db.Open())
            {
                // The answer is new and nothing else is pending in this context, so the save
                // attempts only this insert and validation rejects the empty Name.
                context.PcSurveyAnswers.Add(new PcSurveyAnswer { Name = "" });
                var error = Assert.Throws<DbEntityValidationException>(() => context.SaveChanges());
                // Exactly one entity may fail, and every error it reports must be about Name.
                Assert.All(error.EntityValidationErrors.Single().ValidationErrors, e => Assert.Equal("Name", e.PropertyName));
            }
        }
    }
}
