/*
 * Holds the state behind the note page: every loaded note, the filtered list shown, the selected
 * note and the editor flags. Selecting a note copies its title and contents and locks the editor,
 * and clearing the selection resets to an untitled, editable note. Setting Filter rebuilds the
 * visible Notes list in place from the full note list. The Save, Delete and add methods update the
 * in-memory list and the repository together, then filter again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace Assignment2 {
  public class MainPageData : INotifyPropertyChanged {
    private bool _editorIsReadOnly;
    private bool _editorEnabled = true;
    private bool _disableEditor = false;
    private bool _newNote = true;

    private NoteModel _selectedNote;
    private string _filter;

    public string Title { get; set; } = "Untitled Note";
    public string Contents { get; set; } = "";
    public ObservableCollection<NoteModel> Notes { get; set; }
    public bool EditorIsReadOnly {
      get { return _editorIsReadOnly;  }
      set { _editorIsReadOnly = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EditorIsReadOnly))); }
    }

    public bool EditorEnabled {
      get { return _editorEnabled; }
      set { _editorEnabled = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EditorEnabled))); }
    }

    public bool DisableEditor {
      get { return _disableEditor; }
      // EditorEnabled is always set to the inverse, so disabling the editor and enabling it cannot
      // disagree.
      set { _disableEditor = value; EditorEnabled = !value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisableEditor))); }
    }

    public bool NewNote
    {
      get { return _newNote; }
      set
      {
        _newNote = value;
        // Setting false only stores the flag, while true resets Title and Contents to a blank
        // untitled note and unlocks the editor.
        if (_newNote)
        {
          Title = "Untitled Note";
          Contents = "";
          PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
          PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Contents)));
          DisableEditor = false;
        }
      }
    }

    private List<NoteModel> _allNotes = new List<NoteModel>();

    public MainPageData() {
      // The commands must exist before SelectedNote is set, because its setter calls
      // FireCanExecuteChanged on them.
      AddCommand = new AddCommand(this);
      EditCommand = new EditCommand(this);
      SaveCommand = new SaveCommand(this);
      DeleteCommand = new DeleteCommand(this);
      Notes = new ObservableCollection<NoteModel>();
      
      SelectedNote = null;
      NewNote = true;
      DisableEditor = false;
      EditorIsReadOnly = false;

      if (Windows.ApplicationModel.DesignMode.DesignModeEnabled) {
        // Design mode shows five sample notes, "Note - 0" to "Note - 4", instead of reading the
        // repository.
        for(int i = 0; i < 5; i++) {
          _allNotes.Add(new NoteModel("Note - " + i, "This is note number: " + i));
        }
        FilterList();
      } else {
        LoadData();
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    public NoteModel SelectedNote {
      get {
        return _selectedNote;
      }
      set {
        _selectedNote = value;
        // Null means no note is picked, so the page falls back to a fresh note.
        if (value == null)
        {
          NewNote = true;
        }
        else
        {
          Title = value.Title;
          Contents = value.Contents;
          DisableEditor = true;
          NewNote = false;
        }
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedNote)));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Title)));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Contents)));
        // Selection decides whether save, edit and delete apply, so their enabled state is
        // refreshed each time it changes.
        SaveCommand.FireCanExecuteChanged();
        EditCommand.FireCanExecuteChanged();
        DeleteCommand.FireCanExecuteChanged();
      }
    }

    public AddCommand AddCommand { get; }
    public EditCommand EditCommand { get; }
    public SaveCommand SaveCommand { get; }
    public DeleteCommand DeleteCommand { get; }
    public string Filter {
      get => _filter;
      set {
        // An unchanged value returns early, so typing that leaves the text the same neither
        // notifies nor filters again.
        if (value == _filter)
          return;
        _filter = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Filter)));
        FilterList();
      }
    }

    private void FilterList()
    {
      System.Diagnostics.Debug.WriteLine("Filter is firing....");
      // A null filter becomes empty, and an empty string is contained in every title, so all notes
      // are shown.
      if (_filter == null)
        _filter = "";
      string lowerCaseFilter = Filter.ToLowerInvariant();
      var notesToAdd = this._allNotes.Where(d => d.Title.ToLowerInvariant().Contains(lowerCaseFilter)).ToList();
      // Notes is edited in place rather than replaced, so its bound list keeps the same collection
      // object.
      var notesToDelete = Notes.Except(notesToAdd).ToList();
      foreach (var i in notesToDelete)
      {
        Notes.Remove(i);
      }

      var firstCount = notesToAdd.Count;

      // Matches are walked in order, inserting any that are not already at that slot. With Notes
      // [A, C] and matches [A, B, C], A matches at 0, B is inserted at 1 before C, and C then
      // matches at 2. NoteModel does not override Equals, so matches here and in Except go by
      // reference.
      for (var i = 0; i < firstCount; i++)
      {
        var note = notesToAdd[i];
        if (i + 1 > Notes.Count || !Notes[i].Equals(note))
          Notes.Insert(i, note);
      }
    }

    private void LoadData() {
      _allNotes = Repository.GetAllNotes();
      FilterList();
    }

    public bool NoteWithTitleExists(string Title)
    {
      // Only the currently filtered Notes are searched, with a case-sensitive exact title match.
      foreach(var note in Notes)
      {
        if (note.Title == Title)
        {
          return true;
        }
      }
      return false;
    }

    public void DeleteNote(NoteModel Note)
    {
      _allNotes.Remove(Note);
      Repository.DeleteExistingNote(Note);
      FilterList();
    }

    public void SaveNewNote(NoteModel Note)
    {
      _allNotes.Add(Note);
      Repository.SaveNewNote(Note);
      FilterList();
    }

    public void SaveExistingNote(NoteModel Note)
    {
      // The lists are left as they are, so a renamed title is not filtered again until the next
      // FilterList.
      Repository.SaveExistingNote(Note);
    }

    public void AddNoteToList(NoteModel Note)
    {
      // The note is added in memory only and nothing is written to the repository.
      _allNotes.Add(Note);
      FilterList();
    }

  }
}
