namespace Melrinix.Common.Settings
{
    public class intSetting : BaseSetting
    {
        /// <summary>
        /// Constructors write this field directly, so creating a setting never triggers a save;
        /// only the Value setter persists.
        /// </summary>
        private int _value;

        public int Value
        {
            get { return _value; }
            // Every assignment, even of an unchanged value, is written straight through
            // SettingsService with this instance.
            set
            {
                _value = value;
                SettingsService.SaveintSetting(this);
            }
        }
        /// <summary>
        /// No constructor assigns this: the DefaultValue argument only seeds _value, so this
        /// property stays 0 unless set separately.
        /// </summary>
        public int DefaultValue { get; set; }

        public intSetting(string Name, string Description = "", int DefaultValue = 0)
        {
            this.Name = Name;
            this.Description = Description;
            this._value = DefaultValue;
        }
        /// <summary>
        /// intSetting("Timeout", 30) binds here because 30 cannot fill the string Description
        /// parameter; Description keeps BaseSetting's initial value.
        /// </summary>
        public intSetting(string Name,  int DefaultValue)
        {
            this.Name = Name;
            this._value = DefaultValue;
        }
        public intSetting()
        {
        }
    }
    public class stringSetting : BaseSetting
    {
        /// <summary>
        /// Starts null with the parameterless constructor, unlike the empty-string default of the
        /// first constructor.
        /// </summary>
        private string _value;

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                SettingsService.SavestringSetting(this);
            }
        }

        public stringSetting(string Name, string Description = "", string DefaultValue = "")
        {
            this.Name = Name;
            this.Description = Description;
            this._value = DefaultValue;
        }
        /// <summary>
        /// For stringSetting("Theme", "Dark") this overload beats the three-parameter one because
        /// it needs no default substitution, so "Dark" becomes the value, not the description.
        /// </summary>
        public stringSetting(string Name,  string DefaultValue)
        {
            this.Name = Name;  
            this._value = DefaultValue;
        }
        /// <summary>
        /// Leaves Name unset and Value null; nothing is saved until Value is assigned.
        /// </summary>
        public stringSetting()
        {
        }
    }
    public class boolSetting : BaseSetting
    {
        private bool _value;

        public bool Value
        {
            get { return _value; }
            set
            {
                // The store is written on every set, as with the other setting types.
                _value = value;
                SettingsService.SaveboolSetting(this);
            }
        }

        public boolSetting(string Name, string Description = "", bool DefaultValue = false)
        {
            this.Name = Name;
            this.Description = Description;
            this._value = DefaultValue;
        }
        public boolSetting(string Name,  bool DefaultValue = false)
        {
            this.Name = Name;
            this._value = DefaultValue;
        }
        public boolSetting()
        {
        }
    }
    public class decimalSetting : BaseSetting
    {
        private decimal _value;

        public decimal Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Saved through SaveDecimalSetting, whose capital D differs from the lowercase
                // naming of the other save methods.
                SettingsService.SaveDecimalSetting(this);
            }
        }

        public decimalSetting(string Name, string Description = "", decimal DefaultValue = 0M)
        {
            this.Name = Name;
            this.Description = Description;
            this._value = DefaultValue;
        }
        public decimalSetting(string Name, decimal DefaultValue = 0M)
        {
            this.Name = Name;
            this._value = DefaultValue;
        }
        public decimalSetting()
        {
        }
    }
}
