// A stand-in for the SMTP service's event-binding library (Server Extension Objects, SEOLib),
// which is COM on Windows. It holds only what SinkManagement uses, and keeps the bindings in
// memory for the life of the process.

using System;
using System.Collections;

namespace SEOLib
{
	public interface CEventUtil
	{
		string GetIndexedGUID(string strGuid,int lValue);
	}

	public class CEventUtilClass : CEventUtil
	{
		/// <summary>
		/// Derives an instance's GUID by adding the instance number to the base GUID's first field.
		/// </summary>
		public string GetIndexedGUID(string strGuid,int lValue)
		{
			byte[] b=new Guid(strGuid).ToByteArray();
			uint first=BitConverter.ToUInt32(b,0)+(uint)lValue;
			BitConverter.GetBytes(first).CopyTo(b,0);
			return new Guid(b).ToString("B");
		}
	}

	public interface CEventManager
	{
		IEventSourceTypes SourceTypes { get; }
	}

	public class CEventManagerClass : CEventManager
	{
		private const string GUID_SMTPSourceType="{fb65c4dc-e468-11d1-aa67-00c04fa345f6}";
		private const string GUID_SmtpSvcSourceBase="{1b3c0666-e470-11d1-aa67-00c04fa345f6}";

		// The SMTP source type with one source: the default virtual server, instance 1. Other
		// instances have no source here. The source ID is kept in upper case.
		private static EventCollection types=new EventCollection(new object[]
			{
				new EventSourceType(new EventCollection(new object[]
					{
						new EventSource(new CEventUtilClass().GetIndexedGUID(GUID_SmtpSvcSourceBase,1).ToUpper())
					}))
			});

		public IEventSourceTypes SourceTypes
		{
			get { return types; }
		}
	}

	public interface IEventSourceTypes : IEnumerable
	{
	}

	public interface IEventSourceType
	{
		IEventSources Sources { get; }
	}

	public interface IEventSources : IEnumerable
	{
	}

	public interface IEventSource
	{
		string ID { get; }
		CEventBindingManager GetBindingManager();
	}

	public interface CEventBindingManager
	{
		EventBindingsIndexer Bindings { get; }
	}

	/// <summary>
	/// A binding manager made with new keeps its bindings in one table shared by every such manager.
	/// </summary>
	public class CEventBindingManagerClass : CEventBindingManager
	{
		private static Hashtable sharedTable=new Hashtable(StringComparer.OrdinalIgnoreCase);
		private EventBindingsIndexer bindings;

		public CEventBindingManagerClass() : this(sharedTable)
		{
		}

		internal CEventBindingManagerClass(Hashtable table)
		{
			bindings=new EventBindingsIndexer(table);
		}

		public EventBindingsIndexer Bindings
		{
			get { return bindings; }
		}
	}

	/// <summary>
	/// Stands for the COM indexed property Bindings[EventGUID], which C# cannot declare.
	/// </summary>
	public class EventBindingsIndexer
	{
		private Hashtable table;

		internal EventBindingsIndexer(Hashtable table)
		{
			this.table=table;
		}

		/// <summary>
		/// The bindings of one event, created empty on first use.
		/// </summary>
		public IEventBindings this[string strEventGUID]
		{
			get
			{
				if(table[strEventGUID] == null)
					table[strEventGUID]=new EventBindings();
				return (IEventBindings)table[strEventGUID];
			}
		}
	}

	public interface IEventBindings : IEnumerable
	{
		IEventBinding Add(string strBinding);
		void Remove(ref object pvarDesired);
	}

	public interface IEventBinding
	{
		string ID { get; }
		string DisplayName { get; set; }
		string SinkClass { get; set; }
		bool Enabled { get; set; }
		IEventPropertyBag SourceProperties { get; }
		void Save();
	}

	public interface IEventPropertyBag
	{
		void Add(string strName,ref object pvarValue);
	}

	internal class EventCollection : IEventSourceTypes, IEventSources
	{
		private object[] items;

		public EventCollection(object[] items)
		{
			this.items=items;
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}

	internal class EventSourceType : IEventSourceType
	{
		private IEventSources sources;

		public EventSourceType(IEventSources sources)
		{
			this.sources=sources;
		}

		public IEventSources Sources
		{
			get { return sources; }
		}
	}

	internal class EventSource : IEventSource
	{
		private string id;
		private CEventBindingManager manager=new CEventBindingManagerClass(new Hashtable(StringComparer.OrdinalIgnoreCase));

		public EventSource(string id)
		{
			this.id=id;
		}

		public string ID
		{
			get { return id; }
		}

		public CEventBindingManager GetBindingManager()
		{
			return manager;
		}
	}

	internal class EventBindings : IEventBindings
	{
		private ArrayList list=new ArrayList();

		/// <summary>
		/// Makes a new binding (a new GUID when strBinding is empty); it joins the list when saved.
		/// </summary>
		public IEventBinding Add(string strBinding)
		{
			return new EventBinding(list,strBinding == "" ? Guid.NewGuid().ToString("B") : strBinding);
		}

		public void Remove(ref object pvarDesired)
		{
			foreach(EventBinding oBinding in list)
				if(oBinding.ID == pvarDesired.ToString())
				{
					list.Remove(oBinding);
					break;
				}
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	internal class EventBinding : IEventBinding
	{
		private ArrayList owner;
		private string id;
		private IEventPropertyBag sourceProperties=new EventPropertyBag();

		public EventBinding(ArrayList owner,string id)
		{
			this.owner=owner;
			this.id=id;
		}

		public string ID
		{
			get { return id; }
		}

		public string DisplayName { get; set; }
		public string SinkClass { get; set; }
		public bool Enabled { get; set; } = true;

		public IEventPropertyBag SourceProperties
		{
			get { return sourceProperties; }
		}

		public void Save()
		{
			if(!owner.Contains(this))
				owner.Add(this);
		}
	}

	internal class EventPropertyBag : IEventPropertyBag
	{
		private Hashtable properties=new Hashtable();

		public void Add(string strName,ref object pvarValue)
		{
			properties[strName]=pvarValue;
		}
	}
}
