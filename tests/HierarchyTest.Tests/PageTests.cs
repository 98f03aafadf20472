/*
 * Checks the running site over HTTP through the shared Site fixture: the home page's parent and
 * child list, the About view, the shared error page and the route defaults. xUnit builds one Site
 * for the whole class and hands it to the constructor, so every test talks to the same started
 * process. Body asserts the status code before it returns the page text.
 */
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace HierarchyTest.Tests
{
   public class PageTests : IClassFixture<Site>
   {
      private readonly Site site;

      public PageTests(Site site)
      {
         this.site = site;
      }

      [Fact]
      public void HomeListsTheHundredParentsWithTheirTwoChildren()
      {
         string body = site.Body("/", HttpStatusCode.OK);
         // The pattern counts list items whose text starts with ParentProperty1 and then digits,
         // so it matches one line per parent.
         Assert.Equal(100, Regex.Matches(body, @"<li>ParentProperty1\d+ ").Count);
         Assert.Contains("<li>ParentProperty15 ParentProperty25 ParentProperty35", body);
         // The same child item, with index 7, must appear exactly twice, no more and no less.
         Assert.Equal(2, Regex.Matches(body, "<li>ChildProperty17 ChildProperty27 ChildProperty37 ChildProperty47 ChildProperty57</li>").Count);
         Assert.Contains("<li>ParentProperty199 ", body);
         // The list must contain ParentProperty199 but not ParentProperty1100, which caps the
         // numbering at 99.
         Assert.DoesNotContain("ParentProperty1100", body);
      }

      [Fact]
      public void AboutAnswersWithTheAboutView()
      {
         Assert.Contains("<h1>About</h1>", site.Body("/Home/About", HttpStatusCode.OK));
      }

      [Fact]
      public void AnUnhandledActionErrorShowsTheSharedErrorView()
      {
         // GetChildren's int parameter can't be bound without an i, so the action fails.
         Assert.Contains("Sorry, an error occurred while processing your request.", site.Body("/Home/GetChildren", HttpStatusCode.InternalServerError));
      }

      [Fact]
      public void RoutesFillInHomeIndexAndLeaveAxdToItsHandler()
      {
         string home = site.Body("/", HttpStatusCode.OK);
         // All three paths must return the same HTML, which shows that the routes fill in Home and
         // Index when they are left out.
         Assert.Equal(home, site.Body("/Home", HttpStatusCode.OK));
         Assert.Equal(home, site.Body("/Home/Index", HttpStatusCode.OK));
         // The resource handler rejects a request without its parameters; routed to MVC as a
         // controller it would be a 404.
         Assert.Equal(HttpStatusCode.InternalServerError, site.Get("/WebResource.axd").StatusCode);
      }
   }
}
