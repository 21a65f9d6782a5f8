// Stands in for the app's two back-end servers, both on one loopback port: the authentication API ({base}/token and
// {base}/accounts/{method}) and the main API ({base}/{controller}/{method}). Any base path works: a call is found by its
// last two path segments. State lives in memory, seeded from seed.json beside the program (or --seed PATH).
// Confirmation codes and push messages are written to the console in place of SMS, e-mail and Firebase.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BrideRiaServer
{
	public static class Program
	{
		public static void Main(string[] args) => Create(args).Run();

		/// <summary>
		/// Builds the server. Options: --urls, --seed PATH, --TestBilling true (opens POST /test/billing/pay).
		/// A test may start it in-process and reach its State through app.Services.
		/// </summary>
		public static WebApplication Create(string[] args)
		{
			var builder = WebApplication.CreateBuilder(args);
			builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
			var state = State.Load(builder.Configuration["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
			state.TestBilling = builder.Configuration.GetValue<bool>("TestBilling");
			// The seeded till requests still waiting for an answer were pushed when the tills sent them.
			foreach (var request in state.Messages.Where(x => !string.IsNullOrEmpty(x.RandomMailingCode) && x.ConfirmationStatus == BrideRia.Models.MobileUserMailing.MailingConfirmationStatusEnum.Unknown))
				state.Push(state.Members.Find(x => x.User.MobileUserCode == request.MobileUserCode), request, state.Chains.Find(x => x.ChainCode == request.ChainCode)?.ChainName);
			builder.Services.AddSingleton(state);
			var app = builder.Build();
			app.MapGet("/payment/{id}", (string id) => Payments.Page(state, id));
			app.MapPost("/test/billing/pay", (int? count) => Payments.Approve(state, count ?? 1));
			app.MapGet("/media/{name}", (string name) => Results.Text(Api.Picture, "image/svg+xml"));
			app.Map("{**path}", context => Api.Handle(state, context));
			return app;
		}
	}

	/// <summary>An answer with its own HTTP status.</summary>
	public class Reply
	{
		public int Code;
		public object Body;
		public Reply(int code, object body) { Code = code; Body = body; }
	}

	/// <summary>One call: the state, the request, its body, and the member its bearer token names.</summary>
	public class Call
	{
		public State S;
		public HttpContext Context;
		public string Body;
		public Member Member;
		public string Code => Member?.User.MobileUserCode;
		public string BaseUrl => $"{Context.Request.Scheme}://{Context.Request.Host}";
		public string Q(string key) => Context.Request.Query[key].ToString();
		public bool QBool(string key) => bool.TryParse(Q(key), out var value) && value;
		public T B<T>() => string.IsNullOrWhiteSpace(Body) ? default(T) : JsonConvert.DeserializeObject<T>(Body);

		/// <summary>The fields of a form-urlencoded body, or of a JSON object body.</summary>
		public Dictionary<string, string> Fields() => (Context.Request.ContentType ?? "").Contains("form-urlencoded")
			? QueryHelpers.ParseQuery(Body).ToDictionary(p => p.Key, p => p.Value.ToString(), StringComparer.OrdinalIgnoreCase)
			: (B<JObject>() ?? new JObject()).Properties().ToDictionary(p => p.Name, p => p.Value.ToString(), StringComparer.OrdinalIgnoreCase);
	}

	public static partial class Api
	{
		/// <summary>Mode: A anonymous, O member optional, M member required, D member required but its device unchecked.</summary>
		static readonly Dictionary<string, (char Mode, Func<Call, object> Handler)> Routes = new Dictionary<string, (char, Func<Call, object>)>();

		static void Add(char mode, string route, Func<Call, object> handler) => Routes[route.ToLowerInvariant()] = (mode, handler);

		static Api() { Auth(); Clubs(); Wallet(); Messages(); PaymentRoutes(); Config(); }

		/// <summary>The picture of every seeded /media/ address: a blank square.</summary>
		public const string Picture = "<svg xmlns=\"http://www.w3.org/2000/svg\" width=\"64\" height=\"64\"/>";

		public static async Task Handle(State s, HttpContext context)
		{
			var parts = context.Request.Path.Value.Trim('/').Split('/');
			var key = parts.Length > 1 ? (parts[parts.Length - 2] + "/" + parts[parts.Length - 1]).ToLowerInvariant() : "";
			if (!Routes.TryGetValue(key, out var route) && !Routes.TryGetValue(parts[parts.Length - 1].ToLowerInvariant(), out route))
			{
				context.Response.StatusCode = 404;
				Console.WriteLine($"{context.Request.Method} {context.Request.Path} -> 404");
				return;
			}
			var call = new Call { S = s, Context = context, Body = await new StreamReader(context.Request.Body).ReadToEndAsync() };
			object result;
			lock (s)
			{
				var header = context.Request.Headers.Authorization.ToString();
				Token token = null;
				if (route.Mode != 'A' && header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && s.Tokens.TryGetValue(header.Substring(7).Trim(), out token))
					call.Member = s.Members.Find(m => m.User.MobileUserCode == token.Member);
				if (call.Member == null && (route.Mode == 'M' || route.Mode == 'D'))
					result = new Reply(401, new { Message = "Authorization has been denied for this request." });
				else if (call.Member != null && route.Mode != 'D' && !string.IsNullOrEmpty(call.Member.User.DeviceMACAddress) && call.Member.User.DeviceMACAddress != token.Device)
					// The account is bound to another device: the app offers to replace it (accounts/ReplaceDeviceMACAddress).
					result = new Reply(403, new { Message = "DeviceMacAdressVerificationError" });
				else
					result = route.Handler(call);
			}
			var reply = result as Reply ?? new Reply(200, result);
			context.Response.StatusCode = reply.Code;
			context.Response.ContentType = "application/json; charset=utf-8";
			Console.WriteLine($"{context.Request.Method} {context.Request.Path}{context.Request.QueryString} -> {reply.Code}");
			await context.Response.WriteAsync(JsonConvert.SerializeObject(reply.Body).Replace("{server}", call.BaseUrl));
		}

		public static T Clone<T>(object value) => value == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));

		static bool Same(string a, string b) => !string.IsNullOrEmpty(a) && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
	}
}
