/*
 * Carries one template field between a field definition, a stored data row and a bindable view. It
 * can be built from a field definition, which brings caption, validation and drop-down settings
 * but no value, or from a stored data row, which brings the value. ChangeToDataModel writes a data
 * row back out. The value names are crossed: the data row's FieldValue goes into FieldCode and its
 * FieldDesc into FieldValue, and the reverse happens on the way out.
 */
using TORNERIA.EntityModel.Business.TeamWork.Handler;
using TORNERIA.EntityModel.Enums.Config;
using TORNERIA.EntityModel.Enums.TeamWork;
using Prism.Mvvm;
using System.Collections.Generic;

namespace TORNERIA.Mobile.Core.Models.OA
{
    public class OAWriteFieldModel : BindableBase
    {
		/// <summary>
		/// 用于录入页面的input
		/// </summary>
		public string FieldCode;

		private string _fieldValue;

		/// <summary>
		/// 用于页面显示
		/// </summary>
		public string FieldValue
		{
			get { return _fieldValue; }
			// Only this member raises property-change notifications through SetProperty, so a
			// bound view updates when the shown value changes; the other members do not notify.
			set { SetProperty(ref _fieldValue, value); }
		}

		public int FieldIndex { get; set; }

		public string FieldName { get; set; }

		public FieldType FieldType { get; set; }

		public string FieldCaption { get; set; }

		public TemplateFieldTitleDirectionType CaptionDirection { get; set; }

		public bool NotNull { get; set; }

		public string NullPrompt { get; set; }

		public bool MultiLine { get; set; }

		public bool IsDropItem { get; set; }

		public List<TemplateFieldDropItemModel> DropDownItem { get; set; }

        public OAWriteFieldModel()
        {

        }

        public OAWriteFieldModel(TemplateFieldModel fieldModel)
        {
			this.FieldName = fieldModel.FieldName;
			this.FieldType = fieldModel.FieldType;
			this.FieldCaption = fieldModel.FieldCaption;
			this.CaptionDirection = fieldModel.CaptionDirection;
			this.NotNull = fieldModel.NotNull;
			this.NullPrompt = fieldModel.NullPrompt;
			this.MultiLine = fieldModel.MultiLine;
			this.IsDropItem = fieldModel.IsDropItem;
			// Only the list reference is copied, so this model and the source definition share one
			// list object.
			this.DropDownItem = fieldModel.DropDownItem;
		}

		public OAWriteFieldModel(TemplateDataModel fieldModel)
        {
			this.FieldName = fieldModel.FieldName;
			this.FieldType = fieldModel.FieldType;
			this.FieldCaption = fieldModel.FieldCaption;
			this.CaptionDirection = fieldModel.CaptionDirection;
			this.MultiLine = fieldModel.MultiLine;
			this.FieldValue = fieldModel.FieldDesc;
			this.FieldCode = fieldModel.FieldValue;
		}

		/// <summary>
		/// Writes back only the members that the data-row constructor reads, so NotNull,
		/// NullPrompt, IsDropItem, DropDownItem and FieldIndex are not carried over.
		/// </summary>
		public   TemplateDataModel ChangeToDataModel()
		{
			return new TemplateDataModel
			{
				FieldName = this.FieldName,
				FieldType = this.FieldType,
				FieldCaption = this.FieldCaption,
				CaptionDirection = this.CaptionDirection,
				FieldValue = this.FieldCode,
				FieldDesc = this.FieldValue,
				MultiLine = this.MultiLine
			};
		}
	}
}
