/*
 * Builds an in-memory two-level hierarchy for display: Index creates 100 parent records, asks
 * GetChildren for each parent's child list, and hands the whole list to the Index view as its
 * model. About renders its view without a model.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using HierarchyTest.Models;

namespace HierarchyTest.Controllers
{
  public class HomeController : Controller
  {
     public ActionResult Index()
     {
        List<ParentModel> List = new List<ParentModel>();
        // Indexes run from 0 to 99, so for i = 3, ParentProperty1 becomes "ParentProperty13".
        for (int i = 0; i < 100; i++)
        {
           ParentModel pm = new ParentModel()
           {
              ParentProperty1 = "ParentProperty1" + i.ToString(),
              ParentProperty2 = "ParentProperty2" + i.ToString(),
              ParentProperty3 = "ParentProperty3" + i.ToString(),
              Children = GetChildren(i),
           };
           List.Add(pm);
        }
        return View(List);
     }
     /// <summary>
     /// Returns a new list of exactly two children with identical values, each suffixed with the
     /// parent index i, so every parent gets its own separate list.
     /// </summary>
     public List<ChildModel> GetChildren(int i)
     {
        List<ChildModel> children = new List<ChildModel>();
        children.Add(new ChildModel()
        {
           ChildProperty1 = "ChildProperty1" + i.ToString(),
           ChildProperty2 = "ChildProperty2" + i.ToString(),
           ChildProperty3 = "ChildProperty3" + i.ToString(),
           ChildProperty4 = "ChildProperty4" + i.ToString(),
           ChildProperty5 = "ChildProperty5" + i.ToString(),
        });
        children.Add(new ChildModel()
        {
           ChildProperty1 = "ChildProperty1" + i.ToString(),
           ChildProperty2 = "ChildProperty2" + i.ToString(),
           ChildProperty3 = "ChildProperty3" + i.ToString(),
           ChildProperty4 = "ChildProperty4" + i.ToString(),
           ChildProperty5 = "ChildProperty5" + i.ToString(),
        });

        return children;
     }

     public ActionResult About()
     {
        return View();
     }
   }
}
