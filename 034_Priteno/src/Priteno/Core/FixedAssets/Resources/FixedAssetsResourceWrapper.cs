/*
 * Builds user-facing messages for depreciation planning and document generation from resource
 * templates, formats them with SmartFormat and records each one in the shared logs service.
 * Methods that need asset details ask the shared DocumentFieldBuilder for a value set through
 * WithFixedAssetId(...).TakeValues(true), and pass it to the formatter as the template source.
 * Methods that return a string or an ErrorDto log the message and also return it, so callers can
 * surface it too. The Add... methods only log. Document creation success is logged as an
 * InformationDto rather than an ErrorDto.
 */
namespace Priteno.Core.FixedAssets.Resources
{
	using Priteno.Core.Common;
	using Priteno.Results.Abstraction;
	using Priteno.Results.Messages;
	using SmartFormat;
	using System;
	public class FixedAssetsResourceWrapper
	{
		private readonly IPritenoLogsService logsService;
		private readonly SmartFormatter formatter;
		/// <summary>
		/// One builder instance is created per wrapper and reused by every method that formats
		/// asset fields.
		/// </summary>
		private readonly Invoicing.DocumentFieldBuilder fieldBuilder;
		public FixedAssetsResourceWrapper(IPritenoLogsService pritenoLogsService, SmartFormatter smartFormatter)
		{
			fieldBuilder = new Invoicing.DocumentFieldBuilder();
			logsService = pritenoLogsService;
			formatter = smartFormatter;
		}
		public string DepreciationPlanBeingBuildError(CDNSrtb.ISrodekTrwaly fixedAsset, bool isPlanForDocument)
		{
			// The field values are computed up front, but only the document branch substitutes
			// them; the plan branch uses the resource text unformatted.
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			dynamic obj;
			if (!isPlanForDocument)
			{
				obj = Resource.Depreciation_Warn_Plan_BeingBuilt;
			}
			else
				obj = formatter.Format(Resource.Depreciation_Warn_Doc_BeingBuilt, type);
			dynamic val = obj;
			logsService.Add(new ErrorDto(val));
			// The dynamic message is converted to string after logging, so the logged ErrorDto and
			// the returned text carry the same message.
			string result = val;
			return result;
		}
		public string DepreciationPlanAssetNoSubject(CDNSrtb.ISrodekTrwaly fixedAsset, bool isPlanForDocument)
		{
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			dynamic obj;
			if (!isPlanForDocument)
			{
				obj = Resource.Depreciation_Plan_Warn_NoSubject;
			}
			else
				obj = formatter.Format(Resource.Depreciation_Warn_Doc_NoSubject, type);
			dynamic val = obj;
			logsService.Add(new ErrorDto(val));
			string result = val;
			return result;
		}
		/// <summary>
		/// Unlike the two methods above, this method has no plan variant: the document empty-month
		/// template is always formatted.
		/// </summary>
		public string DepreciationPlanAssetNoSubjectMonth(CDNSrtb.ISrodekTrwaly fixedAsset)
		{
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			string val = formatter.Format(Resource.Depreciation_Warn_Doc_EmptyMonth, type);
			logsService.Add(new ErrorDto(val));
			string result = val;
			return result;
		}
		public string DepreciationPlanNoPeriod(CDNSrtb.ISrodekTrwaly fixedAsset)
		{
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			string val = formatter.Format(Resource.Depreciation_Err_Plan_No_Period, type);
			logsService.Add(new ErrorDto(val));
			string result = val;
			return result;
		}
		public string DepreciationPlanEmptyPeriod(CDNSrtb.ISrodekTrwaly fixedAsset)
		{
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			string val = formatter.Format(Resource.Depreciation_Err_Plan_Empty_Period, type);
			logsService.Add(new ErrorDto(val));
			string result = val;
			return result;
		}
		/// <summary>
		/// Picks one of four templates from two switches. isPlanForDocument chooses between Plan
		/// and Doc, and Typ equal to 11 chooses the ST resource while any other Typ chooses the WNP
		/// one. For example, isPlanForDocument false with Typ 11 gives
		/// Depreciation_Err_Plan_ST_Exception.
		/// </summary>
		public ErrorDto DepreciationPlanGenerationError(CDNSrtb.ISrodekTrwaly fixedAsset, bool isPlanForDocument, Exception ex)
		{
			string messageRes;
			if (!isPlanForDocument)
			{
				if (fixedAsset.Typ!=11)
				{
					messageRes = Resource.Depreciation_Err_Plan_WNP_Exception;
				}
				else
					messageRes = Resource.Depreciation_Err_Plan_ST_Exception;
			}
			else if (fixedAsset.Typ!=11)
			{
				messageRes = Resource.Depreciation_Err_Doc_WNP_Exception;
			}
			else
				messageRes = Resource.Depreciation_Err_Doc_ST_Exception;
			// The exception is added to the field values so the template can include it alongside
			// the asset fields.
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).WithException(ex).TakeValues(true);
			ErrorDto errorDto = new ErrorDto(formatter.Format(messageRes, type));
			logsService.Add(errorDto);
			return errorDto;
		}
		public void AddDepreciationMonthOutsideAccountingPeriodsError(YearMonth yearAndMonth)
		{
			// Month is zero-padded to two digits, so 3 becomes "03"; Year is passed unchanged.
			var type = new
			{
				Month = yearAndMonth.Month.ToString("00"),
				Year = yearAndMonth.Year
			};
			logsService.Add(new ErrorDto(formatter.Format(Resource.Depreciation_Err_MonthOutsideAccountingPeriods, type)));
		}
		public void AddDepreciationNoFixedAssetsError()
		{
			// Logged without formatting, since this message refers to no particular asset.
			logsService.Add(new ErrorDto(Resource.Depreciation_No_Fixed_Assets));
		}
		public void AddDepreciationZeroValuesError(CDNSrtb.ISrodekTrwaly fixedAsset)
		{
			dynamic type = fieldBuilder.WithFixedAssetId(fixedAsset).TakeValues(true);
			logsService.Add(new ErrorDto(formatter.Format(Resource.Depreciation_Err_ZeroValues, type)));
		}
		/// <summary>
		/// Chooses between the same two Doc templates as DepreciationPlanGenerationError does with
		/// isPlanForDocument true, but supplies values through DocumentErrorContext instead of the
		/// field builder.
		/// </summary>
		public ErrorDto AddDepreciationDocumentGenerationExceptionError(CDNSrtb.ISrodekTrwaly fixedAsset, Exception ex)
		{
			DocumentErrorContext context = new DocumentErrorContext(fixedAsset, ex);
			ErrorDto obj = fixedAsset.Typ==11 ? new ErrorDto(formatter.Format(Resource.Depreciation_Err_Doc_ST_Exception, context)) : new ErrorDto(formatter.Format(Resource.Depreciation_Err_Doc_WNP_Exception, context));
			logsService.Add(obj);
			return obj;
		}
		public void AddDepreciationDocumentCreatedInfo(CDNSrtb.ISrodekTrwaly fixedAsset, CDNSrtb.IDokumentST document)
		{
			// The success template receives the asset's full display ident, plus the document's
			// KwotaUm and KwotaAm amounts under the names ValueUml and ValueAmt.
			var type = new {
				FullIdent = fixedAsset.FullDisplayIdent,
				ValueUml = document.KwotaUm,
				ValueAmt = document.KwotaAm
			};
			InformationDto item = new InformationDto(formatter.Format(Resource.Depreciation_Doc_Success, type));
			logsService.Add(item);
		}
		/// <summary>
		/// Format source for document exceptions. The asset itself is private, and only Ex and
		/// FixedAssetId are public; FixedAssetId reads the asset's ID on each access.
		/// </summary>
		private sealed class DocumentErrorContext
		{
			private CDNSrtb.ISrodekTrwaly fixedAsset;
			private Exception error;
			private CDNSrtb.ISrodekTrwaly FixedAsset
			{
				get
				{
					return fixedAsset;
				}
				set
				{
					fixedAsset = value;
				}
			}
			public Exception Ex
			{
				get
				{
					return error;
				}
				set
				{
					error = value;
				}
			}
			public int FixedAssetId
			{
				get
				{
					return FixedAsset.ID;
				}
			}
			public DocumentErrorContext(CDNSrtb.ISrodekTrwaly fixedAsset, Exception exception)
			{
				FixedAsset = fixedAsset;
				Ex = exception;
			}
		}
	}
}
