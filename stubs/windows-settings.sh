#!/bin/sh
# Stand-in for the Windows settings that BatchRename reads, on machines without Windows:
# - Explorer's Hidden and ShowSuperHidden values, in Mono's registry, with Windows' defaults
#   (hidden and system entries are not shown); a value that is already there is kept;
# - the Desktop folder, at which the folder tree is rooted.
set -e
key="$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/explorer/advanced"
mkdir -p "$key" "$HOME/Desktop"
[ -f "$key/values.xml" ] || echo '<values>
</values>' > "$key/values.xml"
for value in Hidden:2 ShowSuperHidden:0; do
    name=${value%:*}
    grep -q "name=\"$name\"" "$key/values.xml" ||
        sed -i "s#</values>#<value name=\"$name\" type=\"int\">${value#*:}</value>\n</values>#" "$key/values.xml"
done
