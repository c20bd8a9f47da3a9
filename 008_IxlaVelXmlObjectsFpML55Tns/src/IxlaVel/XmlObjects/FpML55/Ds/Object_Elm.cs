/*
 * Binds the global Object element to ObjectTypeCt without adding any members.
 */
using System;

namespace IxlaVel.XmlObjects.FpML55.Ds
{
   [IxlaVel.XmlObjects.Attribution.LxSimpleElementDefinitionAttribute("Object", "http://www.w3.org/2000/09/xmldsig#", IxlaVel.XmlObjects.Attribution.ElementScopeType.Global)]
   public class Object_Elm
      : ObjectTypeCt
   {
      public Object_Elm()
      {
      }
   }
}
