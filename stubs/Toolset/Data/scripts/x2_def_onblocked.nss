// Placeholder source script x2_def_onblocked for the toolset stand-in.
