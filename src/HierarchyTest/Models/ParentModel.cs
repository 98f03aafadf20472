/*
 * Defines the plain data shapes that HomeController fills and the views read: a parent with three
 * string properties and a list of children, and a child with five string properties. Each property
 * only reads and writes its private backing field.
 */
using System.Collections.Generic;
using System.Web;

namespace HierarchyTest.Models
{
   public class ParentModel
   {
      private string parent1;
      private string parent2;
      private string parent3;
      /// <summary>
      /// Stays null until Children is set; HomeController's Index always assigns it a two-item
      /// list.
      /// </summary>
      private List<ChildModel> _Children;

      public string ParentProperty1
      {
         get { return parent1; }
         set { parent1 = value; }
      }
      public string ParentProperty2
      {
         get { return parent2; }
         set { parent2 = value; }
      }
      public string ParentProperty3
      {
         get { return parent3; }
         set { parent3 = value; }
      }
      public List<ChildModel> Children
      {
         get { return _Children; }
         set { _Children = value; }
      }

   }
   /// <summary>
   /// Has no reference back to its parent; the link exists only through ParentModel.Children.
   /// </summary>
   public class ChildModel
   {
      private string child1;
      private string child2;
      private string child3;
      private string child4;
      private string child5;

      public string ChildProperty1
      {
         get { return child1; }
         set { child1 = value; }
      }
      public string ChildProperty2
      {
         get { return child2; }
         set { child2 = value; }
      }
      public string ChildProperty3
      {
         get { return child3; }
         set { child3 = value; }
      }
      public string ChildProperty4
      {
         get { return child4; }
         set { child4 = value; }
      }
      public string ChildProperty5
      {
         get { return child5; }
         set { child5 = value; }
      }
   }
}
