// Stand-in for the Ada runtime that the compiled code calls: controlled types and their
// finalization lists (System.Finalization_Root, Ada.Finalization, Ada.Finalization.List_Controller,
// System.Finalization_Implementation) and the direct undeferral of abort used around them.
// A list is a chain of objects through their next (and, on a list controller's list, prev) links;
// finalizing a list runs each object's finalize, the most recently attached first.
using System;
using mgnat.adalib;

namespace system.finalization_root {
  /// <summary>The root of every controlled type: no components, its stream attributes and copy.</summary>
  [Serializable]
  public partial class empty_root_controlled {
    public virtual long _size() { return 0; }
    public virtual int _alignment() { return 4; }
    /// <summary>Assignment of the root part: it holds no value to copy.</summary>
    public virtual void _assign(empty_root_controlled y) {}
    /// <summary>'Read and 'Write of the root part: it has no components to read or write.</summary>
    public virtual void empty_root_controlledSR(ada.streams.root_stream_type s) {}
    public virtual void empty_root_controlledSW(ada.streams.root_stream_type s) {}
    /// <summary>'Input: a new object of this object's own type, read from the stream.</summary>
    public virtual empty_root_controlled empty_root_controlledSI(ada.streams.root_stream_type s) {
      empty_root_controlled item = (empty_root_controlled) Activator.CreateInstance(GetType());
      item.empty_root_controlledSR(s);
      return item;
    }
    public virtual void empty_root_controlledSO(ada.streams.root_stream_type s) {
      empty_root_controlledSW(s);
    }
  }

  /// <summary>An object that can stand on a finalization list, linked through prev and next.</summary>
  [Serializable]
  public partial class root_controlled : empty_root_controlled {
    public root_controlled prev;
    public root_controlled next;
    public virtual void initialize() {}
    public virtual void finalize() {}
  }
}

namespace ada.finalization {
  [Serializable]
  public partial class controlled : system.finalization_root.root_controlled {
    /// <summary>Copies the root part (its list links) of source into target, or into a new object.</summary>
    public static controlled _deep_copy(controlled _target, controlled _source) {
      if (_source == null) return null;
      controlled _this = _target ?? new controlled();
      _this.prev = _source.prev;
      _this.next = _source.next;
      return _this;
    }
    public virtual controlled _deep_clone() {
      return _deep_copy(null, this);
    }

    /// <summary>Adjust of the controlled part itself, which has nothing to adjust.</summary>
    public static void __n4ba9026b09dcd55e11175be4(controlled obj) {}

    /// <summary>Equality of the controlled parts: they hold no value, so they are always equal.</summary>
    public static bool __n6ac7250c3b442788a3a0ddb1(controlled left, controlled right) {
      return true;
    }

    /// <summary>Read and write of the controlled part: it has no components in a stream.</summary>
    public static void __nda7683e9e29be3d5ad9168e4(controlled obj, ada.streams.root_stream_type s) {}
    public static void __n8006ec6f3450e3df4cd19e7c(controlled obj, ada.streams.root_stream_type s) {}

    /// <summary>Deep adjust: adjusts the object, then attaches it to list l in the given mode.</summary>
    public virtual void controlledDA(Acc l, byte b) {
      __n4ba9026b09dcd55e11175be4(this);
      system.finalization_implementation_pkg.attach_to_final_list(l, this, b);
    }

    /// <summary>Deep finalize: with b, takes the object off its list first; else only finalizes it.</summary>
    public virtual void controlledDF(bool b) {
      if (b) system.finalization_implementation_pkg.finalize_one(this);
      else finalize();
    }
  }
}

namespace ada {
  public sealed partial class finalization_pkg {
    /// <summary>Init proc of a controlled object: it stands on no list yet.</summary>
    public static void controlledIP(finalization.controlled _init, bool P) {
      _init.prev = null;
      _init.next = null;
    }
  }
}

namespace ada.finalization.list_controller {
  /// <summary>
  /// The list of the objects of one access type. f is a fixed dummy head, so that an object can
  /// be taken off the list through its own links wherever it stands.
  /// </summary>
  [Serializable]
  public partial class list_controller : system.finalization_root.root_controlled {
    public system.finalization_root.root_controlled f;

    public static void Initialize(list_controller l) {
      l.f = new system.finalization_root.root_controlled();
    }

    /// <summary>Called where other binders call Initialize: the same set-up.</summary>
    public static void __n7acba2178b7960ab610deea9(list_controller l) {
      Initialize(l);
    }
  }
}

namespace ada.finalization {
  public sealed partial class list_controller_pkg {
    public static void list_controllerIP(list_controller.list_controller _init, bool P) {
      _init.prev = null;
      _init.next = null;
      _init.f = null;
    }
  }
}

namespace system.finalization_implementation {
  /// <summary>Holds in f the list of the controlled components of an enclosing record.</summary>
  [Serializable]
  public partial class limited_record_controller : system.finalization_root.root_controlled {
    public system.finalization_root.root_controlled f;

    /// <summary>Finalizes the components. They stay on f, as they stay in the record.</summary>
    public static void __nf3144aea1cb50523e2443506(limited_record_controller c) {
      finalization_implementation_pkg.finalize_list(c.f);
    }
    public override void finalize() {
      __nf3144aea1cb50523e2443506(this);
    }
  }

  [Serializable]
  public partial class record_controller : limited_record_controller {
    /// <summary>The components are already on f when the record is initialized: nothing to add.</summary>
    public static void Initialize(record_controller c) {}

    /// <summary>
    /// Copies the list links of source. A controller that exists keeps its own component list,
    /// whose members the enclosing record's copy fills in place; a new one starts with none.
    /// </summary>
    public static record_controller _deep_copy(record_controller _target, record_controller _source) {
      if (_source == null) return null;
      record_controller _this = _target ?? new record_controller();
      _this.prev = _source.prev;
      _this.next = _source.next;
      return _this;
    }

    /// <summary>Adjust: the component list kept by the copy is still the record's own.</summary>
    public static void __n4ba9026b09dcd55e11175be4(record_controller c) {}
  }
}

namespace system {
  public sealed partial class finalization_implementation_pkg {
    /// <summary>The library-level objects, to be finalized when the program ends.</summary>
    public static finalization_root.root_controlled global_final_list;

    /// <summary>
    /// Attaches obj to the list whose head l holds. Mode 0 leaves obj where it stands; mode 1 puts
    /// it at the head of a simple list and stores the new head in l; mode 2 puts it right after
    /// the dummy head of a list controller's list, linked both ways.
    /// </summary>
    public static void attach_to_final_list(Acc l, finalization_root.root_controlled obj, byte nb_link) {
      if (nb_link == 1) {
        obj.next = (finalization_root.root_controlled) l.all;
        l.all = obj;
      } else if (nb_link == 2) {
        finalization_root.root_controlled head = (finalization_root.root_controlled) l.all;
        obj.prev = head;
        obj.next = head.next;
        if (head.next != null) head.next.prev = obj;
        head.next = obj;
      }
    }

    /// <summary>Attaches a controlled object known only as an object (its tag decides at run time).</summary>
    public static void deep_tag_attach(Acc l, object a, byte b) {
      attach_to_final_list(l, (finalization_root.root_controlled) a, b);
    }

    /// <summary>Takes obj off its two-way list, then finalizes it.</summary>
    public static void finalize_one(finalization_root.root_controlled obj) {
      if (obj.prev != null) obj.prev.next = obj.next;
      if (obj.next != null) obj.next.prev = obj.prev;
      obj.prev = null;
      obj.next = null;
      obj.finalize();
    }

    /// <summary>Finalizes every object of the list that starts at l, in list order.</summary>
    public static void finalize_list(finalization_root.root_controlled l) {
      for (finalization_root.root_controlled obj = l; obj != null; ) {
        finalization_root.root_controlled next = obj.next;
        obj.finalize();
        obj = next;
      }
    }

    public static void record_controllerIP(finalization_implementation.record_controller _init, bool P) {
      _init.prev = null;
      _init.next = null;
      _init.f = null;
    }
  }

  public sealed partial class standard_library_pkg {
    /// <summary>Lifts the deferral of abort that the code set around a finalization.</summary>
    public static void abort_undefer_direct() {
      soft_links_pkg.abort_undefer.Invoke();
    }
  }
}
