/*
 * Acts as the abstract base for products, holding an optional id, an optional primary asset class
 * and repeatable lists of secondary asset classes, product types, product ids, asset classes and
 * embedded option types. A subclass inherits all of these members. Every list is get-only and
 * created empty, so it is never null and is filled by adding items.
 */
using System.CodeDom.Compiler;
using IxlaVel.XmlObjects;
using IxlaVel.XmlObjects.Attribution;
using System.Collections.Generic;

namespace IxlaVel.XmlObjects.FpML55.Tns {
    /// <summary>
    /// IsAbstract = true in the attribute matches the abstract C# modifier, so only a subclass can
    /// be instantiated.
    /// </summary>
    [LxSimpleComplexTypeDefinition("Product", "http://www.fpml.org/FpML-5/reporting", IsAbstract = true)]
    public abstract class ProductCt
    {
    

        [LxAttribute("id", "",    LxValueType.None, XsdType.Id)]
        public string Id {get;set;}
    
        [LxElementCt("primaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = 1)]
        public AssetClassCt PrimaryAssetClass {get;set;}
    
        /// <summary>
        /// SecondaryAssetClasses and AssetClasses hold the same AssetClassCt type but map to
        /// different element names. An item must go into the list whose element is meant.
        /// </summary>
        [LxElementCt("secondaryAssetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AssetClassCt> SecondaryAssetClasses {get;} = new List<AssetClassCt>();
    
        [LxElementCt("productType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ProductTypeCt> ProductTypes {get;} = new List<ProductTypeCt>();
    
        [LxElementCt("productId", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<ProductIdCt> ProductIds {get;} = new List<ProductIdCt>();
    
        [LxElementCt("assetClass", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<AssetClassCt> AssetClasses {get;} = new List<AssetClassCt>();
    
        [LxElementCt("embeddedOptionType", "http://www.fpml.org/FpML-5/reporting", MinOccurs = 0, MaxOccurs = int.MaxValue)]
        public List<EmbeddedOptionTypeCt> EmbeddedOptionTypes {get;} = new List<EmbeddedOptionTypeCt>();
    }

}
