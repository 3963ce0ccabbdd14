/*
 * Serializable holder for output settings: image count, column count, a single-output flag, a
 * square flag, file names, directories, a file type and a filter index. Every property is a plain
 * get and set with no checks. A new instance starts with single output on, square off, every
 * string empty, the filter index at 1, and ImageNum and Cols at 0. The values are stored as given,
 * so callers must supply counts and paths that make sense for output.
 */
namespace Particlin {
    using System;

    [Serializable]
    class OutputParam {
        private int _image_num;
        private int _cols;
        private bool _is_single = true;
        private bool _is_square = false;
        private string _multi_file_name = "";
        private string _multi_file_type = "";
        private string _single_directory = "";
        private string _single_filename = "";
        private string _multi_directory = "";
        private int _single_filter_index = 1;

        public int ImageNum {
            get { return _image_num; }
            set { _image_num = value; }
        }
        public int Cols {
            get { return _cols; }
            set { _cols = value; }
        }
        public bool IsSingle {
            get { return _is_single; }
            set { _is_single = value; }
        }
        public bool IsSquare {
            get { return _is_square; }
            set { _is_square = value; }
        }
        public string MultiFileName {
            get { return _multi_file_name; }
            set { _multi_file_name = value; }
        }
        public string MultiFileType {
            get { return _multi_file_type; }
            set { _multi_file_type = value; }
        }
        public string SingleDirectory {
            get { return _single_directory; }
            set { _single_directory = value; }
        }
        public string SingleFilename {
            get { return _single_filename; }
            set { _single_filename = value; }
        }
        public string MultiDirectory {
            get { return _multi_directory; }
            set { _multi_directory = value; }
        }
        public int SingleFilterIndex {
            get { return _single_filter_index; }
            set { _single_filter_index = value; }
        }
    }
}
