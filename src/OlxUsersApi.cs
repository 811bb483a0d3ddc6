/*
 * Holds one seller profile in three mutable classes: OlxUserData carries the profile fields and
 * flags and links to an array of OlxUserImages and one OlxShowroomAddress. Every property only
 * reads or writes its backing field, with no validation, no computed value and no required order
 * of assignment. Anything left unset keeps its default, so references stay null and flags stay
 * false.
 */
namespace Obsalin
{
	/// <summary>
	/// A fresh instance has id zero, every flag false, and every string, images, locations and
	/// showroom_address null. Readers should check for null before dereferencing any of these.
	/// </summary>
	public class OlxUserData
	{
		private string _about;

		public string about
		{
			get
			{
				return _about;
			}
			set
			{
				_about = value;
			}
		}

		private bool _anonymous;

		public bool anonymous
		{
			get
			{
				return _anonymous;
			}
			set
			{
				_anonymous = value;
			}
		}

		private bool _hasPhone;

		public bool has_phone
		{
			get
			{
				return _hasPhone;
			}
			set
			{
				_hasPhone = value;
			}
		}

		private int _id;

		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Null until assigned. Null and an empty array stay distinct states, because nothing here
		/// converts one into the other.
		/// </summary>
		private OlxUserImages[] _images;

		public OlxUserImages[] images
		{
			get
			{
				return _images;
			}
			set
			{
				_images = value;
			}
		}

		private bool _isBanned;

		public bool is_banned
		{
			get
			{
				return _isBanned;
			}
			set
			{
				_isBanned = value;
			}
		}

		private bool _isBusiness;

		public bool is_business
		{
			get
			{
				return _isBusiness;
			}
			set
			{
				_isBusiness = value;
			}
		}

		private bool _isPhoneVisible;

		public bool is_phone_visible
		{
			get
			{
				return _isPhoneVisible;
			}
			set
			{
				_isPhoneVisible = value;
			}
		}

		private string _lang;

		public string lang
		{
			get
			{
				return _lang;
			}
			set
			{
				_lang = value;
			}
		}

		/// <summary>
		/// Typed as object, so its shape is not fixed here. Callers must test the runtime type
		/// before using its contents.
		/// </summary>
		private object _locations;

		public object locations
		{
			get
			{
				return _locations;
			}
			set
			{
				_locations = value;
			}
		}

		private string _name;

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		private bool _nameProvided;

		public bool name_provided
		{
			get
			{
				return _nameProvided;
			}
			set
			{
				_nameProvided = value;
			}
		}

		/// <summary>
		/// The phone string is stored separately from has_phone and is_phone_visible. Nothing here
		/// keeps the three consistent, so a visible flag can sit beside a null phone.
		/// </summary>
		private string _phone;

		public string phone
		{
			get
			{
				return _phone;
			}
			set
			{
				_phone = value;
			}
		}

		private OlxShowroomAddress _showroomAddress;

		public OlxShowroomAddress showroom_address
		{
			get
			{
				return _showroomAddress;
			}
			set
			{
				_showroomAddress = value;
			}
		}

		private string _verificationStatus;

		public string verification_status
		{
			get
			{
				return _verificationStatus;
			}
			set
			{
				_verificationStatus = value;
			}
		}
	}

	/// <summary>
	/// Its id is a long, wider than the int id of OlxUserData. The two ids can't be assumed to
	/// share a range.
	/// </summary>
	public class OlxUserImages
	{
		private string _externalId;

		public string external_id
		{
			get
			{
				return _externalId;
			}
			set
			{
				_externalId = value;
			}
		}

		private int _height;

		public int height
		{
			get
			{
				return _height;
			}
			set
			{
				_height = value;
			}
		}

		private long _id;

		public long id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		private string _url;

		public string url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}

	public class OlxShowroomAddress
	{
		private string _pincode;

		/// <summary>
		/// Pincode is the only capitalised property name in these classes, so code that refers to
		/// it must match that casing.
		/// </summary>
		public string Pincode
		{
			get
			{
				return _pincode;
			}
			set
			{
				_pincode = value;
			}
		}

		private string _addressLine1;

		public string addressLine1
		{
			get
			{
				return _addressLine1;
			}
			set
			{
				_addressLine1 = value;
			}
		}

		private string _addressLine2;

		public string addressLine2
		{
			get
			{
				return _addressLine2;
			}
			set
			{
				_addressLine2 = value;
			}
		}

		private string _locality;

		public string locality
		{
			get
			{
				return _locality;
			}
			set
			{
				_locality = value;
			}
		}

		private string _city;

		public string city
		{
			get
			{
				return _city;
			}
			set
			{
				_city = value;
			}
		}

		private string _state;

		public string state
		{
			get
			{
				return _state;
			}
			set
			{
				_state = value;
			}
		}

		/// <summary>
		/// Latitude and longitude are strings, so they need parsing before any numeric use. No
		/// format or range is checked on assignment.
		/// </summary>
		private string _latitude;

		public string latitude
		{
			get
			{
				return _latitude;
			}
			set
			{
				_latitude = value;
			}
		}

		private string _longitude;

		public string longitude
		{
			get
			{
				return _longitude;
			}
			set
			{
				_longitude = value;
			}
		}
	}
}
