/*
 * Wraps an HTML report record (a Guid key, a name and its content) as typed field properties, and
 * reloads itself through the kernel by its own description and primary key; the static constructor
 * builds one StepInt per attribute index.
 */
using System;
using GEst.Expression;
using GEst.Common;
using GEst.Common.Fields;
using GEst.Description;
using GEst;


namespace RENMETRA.Entities
{
	[Serializable]
	public partial class HTML_REPORT : RENMETRADataObject
	{
		protected override GEst.Common.BaseObject KernelGetObject(GEst.Description.IObjectDescription od, GEst.Common.Apartment apartment, object pkValue, GEst.Common.KernelId kernelId)
		{
			switch(od.name)
			{
				// No names are special-cased, so all lookups go to the base class.
				default : return base.KernelGetObject(od, apartment, pkValue, kernelId);
			}
		}
		
		protected override GEst.Common.BaseObject KernelGetObject()
		{
			return Kernel.GetObject(GetDescription(), Apartment, PK.Value, Kernel.Id);
		}
		#region props


		public GuidField HtmlReportID
		{
			get { return _htmlreportid; }
		}

		public StringField Name
		{
			get { return _name; }
		}

		public StringField Content
		{
			get { return _content; }
		}

		#endregion props

		static HTML_REPORT()
		{
			siaHtmlReportID = new GEst.Expression.StepInt(iaHtmlReportID);
			siaName = new GEst.Expression.StepInt(iaName);
			siaContent = new GEst.Expression.StepInt(iaContent);
		}
	}
}
