/*
 * Renders a RadzenDialog host in a bUnit context signed in as admin, then opens a page through
 * that context's DialogService so the page shows inside the host. The task from OpenAsync is kept
 * in Result so tests can await what the dialog closes with. Fill, Save and Click drive the
 * rendered form by input name and button text. Disposing the host disposes the whole context.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Radzen;
using Radzen.Blazor;

namespace BraleNex.Tests
{
    /// <summary>
    /// The dialog host as the layout holds it, signed in as admin; a page opened in it as its
    /// callers open it.
    /// </summary>
    public class DialogHost : IDisposable
    {
        public BunitContext Context;
        public IRenderedComponent<RadzenDialog> Host;
        public Task<dynamic> Result;

        public DialogHost(AppFactory app)
        {
            Context = app.Render("admin");
            Host = Context.Render<RadzenDialog>();
        }

        public static DialogHost Open<TPage>(AppFactory app, params (string Name, object Value)[] parameters) where TPage : ComponentBase
        {
            var dialog = new DialogHost(app);
            var service = dialog.Context.Services.GetRequiredService<DialogService>();
            dialog.Host.InvokeAsync(() => dialog.Result = service.OpenAsync<TPage>("", parameters.ToDictionary(p => p.Name, p => p.Value)));
            // Blocks until the page has rendered its form, so Fill right after Open finds the
            // inputs.
            dialog.Host.WaitForElement("form");
            return dialog;
        }

        public void Fill(params object[] values)
        {
            // Each public property becomes one input: new { EQU_NO = "E01" } types "E01" into
            // input[name=EQU_NO]. Every property value must be non-null for ToString.
            foreach (var property in values.SelectMany(v => v.GetType().GetProperties().Select(p => (p.Name, Value: p.GetValue(v)))))
            {
                Host.Find($"input[name={property.Name}]").Change(property.Value.ToString());
            }
        }

        public void Save() => Host.Find("form").Submit();

        /// <summary>
        /// Single throws unless exactly one button has this text once trimmed.
        /// </summary>
        public void Click(string text) => Host.FindAll("button").Single(b => b.TextContent.Trim() == text).Click();

        public bool IsOpen => Host.FindAll("form").Count > 0;

        public void Dispose() => Context.Dispose();
    }
}
