// The start: a Small Basic program begins in _SmallBasicProgram._Main().
_SmallBasicProgram._Main();
