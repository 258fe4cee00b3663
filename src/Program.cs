/*
 * Drives Chrome through a login form on a locally served page, types fixed credentials into fields
 * found by their name attributes, submits, and prints the resulting URL. The process exits with
 * code 0 when every step succeeds, or 1 if any step throws.
 */
using System;

using OpenQA.Selenium;

using OpenQA.Selenium.Chrome;



namespace SeleniumForJavaWebApp

{

    class Program

    {

        static void Main(string[] args)

        {

            // Created before the try so the catch can still quit the browser; if startup itself
            // fails, nothing here catches it.
            IWebDriver driver = new ChromeDriver();

            try

            {

                driver.Manage().Window.Maximize();

                Console.WriteLine("Starting Selenium Tests\nOpened Browser\nNavigating to URL");
                
                driver.Navigate().GoToUrl("http://localhost:8080/LoginWeb/Login.jsp");

                Console.WriteLine("Entering Username");

                driver.FindElement(By.Name("username")).SendKeys("testuser");

                Console.WriteLine("Entering Password");

                driver.FindElement(By.Name("password")).SendKeys("<password>");

                Console.WriteLine("Clicking Submit");

                // Submit on a field sends its enclosing form.
                driver.FindElement(By.Name("login")).Submit(); 

                Console.WriteLine("Posted to " + driver.Url);

               

                Console.WriteLine("Closing the Browser");

                driver.Quit();

                Environment.Exit(0);

            }

            catch

            {

                Console.WriteLine("Error Occurred in Executing Test\nClosing the Browser");

                driver.Quit();

                // A nonzero code lets a calling script detect a failed run.
                Environment.Exit(1);

            }

        }

    }
}
