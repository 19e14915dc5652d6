using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace com.solradex.emtrack.android.preference
{
    public class NumberPickerPreference : DialogPreference
    {
        //creates class level variable for context
        private Context mCtx;

        //creates class level variable for the NumberPicker
        private NumberPicker picker;

        //creates class level integer for the mDefault
        private int mDefault;

        //creates class level integer for the mValue
        private int mValue;

        public NumberPickerPreference(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            //initializes context class level variable
            mCtx = context;

            //initializes attrs class level variable
            TypedArray a = mCtx.ObtainStyledAttributes(attrs,Resource.Styleable.MyNumberPickerPreference);

            //initializes mDefault class level variable
            mDefault = a.GetInteger(0, 1);

            //Recycles the attributes so that they can be reused
            a.Recycle();
        }

        protected override View OnCreateDialogView()
        {
            // Instantiate NumberPicker object
            picker = new NumberPicker(mCtx);

            // Retreive persisted value, set to default if not exist
            if (this.ShouldPersist())
            {
                mValue = this.GetPersistedInt(mDefault);
            }

            // Set min value
            picker.MinValue = 1;

            // Set max value
            picker.MaxValue = 100;

            // Set current value
            picker.Value = mValue;

            // Returns the NumberPicker to the framework,
            // which will host it inside its content views.

            return picker;
        }

        protected override void OnBindDialogView(View view)
        {
            base.OnBindDialogView(view);

            // Set min value
            picker.MinValue = 1;

            // Set max value
            picker.MaxValue = 100;

            // Set current value
            picker.Value = mValue;
        }
        protected override void OnSetInitialValue(bool restore, Java.Lang.Object defaultValue)
        {
            base.OnSetInitialValue(restore, defaultValue);

            if (restore)
            {
                // Restore existing state
                mValue = this.ShouldPersist() ? this.GetPersistedInt(mDefault) : 1;
            }
            else
            {
                // Set default state from the XML attribute
                mValue = (int)defaultValue;
            }

            if (picker != null)
            {
                picker.Value = mValue;
            }
        }

        protected override Java.Lang.Object OnGetDefaultValue(TypedArray a, int index)
        {
            return a.GetInt(index, index);
        }

        protected override void OnDialogClosed(bool positiveResult)
        {
            base.OnDialogClosed(positiveResult);

            if (positiveResult)
            {
                // Clear focus so that the last value entered is committed
                picker.ClearFocus();
                mValue = picker.Value;
                if (this.CallChangeListener(mValue))
                {
                    this.PersistInt(mValue);
                }
            }
        }
    }
}
