// Stand-in for the LoginWeb web app: serves its login form and signs in any filled-in user.
using System;

using System.Net;

using Microsoft.AspNetCore.Builder;

using Microsoft.AspNetCore.Http;

namespace LoginWeb
{
    class Program
    {
        const string Form = "<form method=post><input name=username><input type=password name=password><input type=submit name=login></form>";

        static void Main(string[] args)
        {
            var app = WebApplication.Create(args);

            app.MapGet("/LoginWeb/Login.jsp", () => Results.Content(Form, "text/html"));

            app.MapPost("/LoginWeb/Login.jsp", (HttpRequest request) =>
            {
                string username = request.Form["username"];

                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(request.Form["password"]))
                {
                    return Results.Content(Form, "text/html");
                }

                Console.WriteLine("Signed in " + username);

                return Results.Content("Welcome " + WebUtility.HtmlEncode(username), "text/html");
            });

            app.Run("http://localhost:8080");
        }
    }
}
